/*
 * Holds one avatar-award entry decoded by GPD.InitAvatarAwards, and lets a caller lock or unlock
 * it. Each edit builds an AchievementFlags from the current Flags, sets three of its flags, stores
 * the result back in Flags and updates UnlockTime. The changes stay in this object, because
 * nothing here writes to the GPD stream. RequestAvatarImage is the one network call and it runs
 * synchronously.
 */
using System;
using System.Net;

using Xbox;
using Xbox.XDBF;
using System.Drawing;


namespace Xbox.XDBF.GPD
{
    public class AvatarAward
    {

	// 0x0
    // (4 Bytes) - struct size, which is 0x2C
	public int StructSize { get; set; }
	
	// 0x4
    // (16 Bytes) - Award ID
	public Guid ID { get; set; }

    // 0x14
    // (4 Bytes) - Image ID
    public uint ImageID { get; set; }
	
	// 0x18
    // (4 Bytes) - Flags - ach_earnedonline - ach_earned - ach_show_unachieved
    public uint Flags { get; set; }
	
    // 0x1C
    // (8 Bytes) - Unlock Time
    public long UnlockTime { get; set; }

    // 0x24
    // (4 Bytes) - Subcategory - Eyebrows, Body, Headgear etc
    public int Subcategory { get; set; }

        /*
         * 0x2C
         * (Unicode String, null-terminated)
         * Name
         */
        public String Name { get; set; }
        /*
         * Follows the Name
         * (Unicode String, null-terminated)
         * Unlocked Description
         */
        public String UnlockedDescription { get; set; }
        /*
         * Follows the Unlocked Description
         * (Unicode String, null-terminated)
         * Locked Description
         */
        public String LockedDescription { get; set; }

        /// <summary>
        /// Base address of the content server that RequestAvatarImage downloads from.
        /// </summary>
        public static string ContentServerAddress { get; set; } = "http://download.xboxlive.com/content/";

        // uses webclient to pull the award's icon at 128x128 pixels.
        public System.Drawing.Image RequestAvatarImage()
        {
            // The URL is built from ContentServerAddress, a fixed title folder, the size 128 and
            // the award Guid's string form. The download blocks until it finishes, and network
            // failures surface as WebClient exceptions.
            WebClient wc = new WebClient();
            return ImageByteArray.byteArrayToImage(wc.DownloadData(ContentServerAddress + "4d530914" + "/thumbnails/" + 128 + "/" + this.ID.ToString() + ".png"));
        }

        /// <summary>
        /// Unlocks this award offline.
        /// </summary>
        public void UnlockAwardOffline()
        {
            // An offline unlock sets the earned flag, clears the online and show-unachieved flags,
            // and zeroes the time.
            AchievementFlags af = new AchievementFlags(Flags);
            af.AchievementEarned = true;
            af.AchievementEarnedOnline = false;
            af.AchievementShowUnachieved = false;
            Flags = af.Flags;
            UnlockTime = 0;
        }

                /// <summary>
        /// Unlocks the award and as well, makes it online. Perfered unlock method for maximum verisimilitude.
        /// </summary>
        public void UnlockAwardOnline(DateTime timeStamp)
        {
            // An online unlock sets only the online-earned flag, and the plain earned flag is
            // cleared.
            AchievementFlags af = new AchievementFlags(Flags);
            af.AchievementEarned = false;
            af.AchievementEarnedOnline = true;
            af.AchievementShowUnachieved = false;
            Flags = af.Flags;
            // The DateTime tick count is stored as it is, with no conversion.
            UnlockTime = timeStamp.Ticks;
        }

        /// <summary>
        /// Locks the award.
        /// </summary>
        public void LockAward()
        {
            // Locking clears both earned flags, sets show-unachieved again and zeroes the time.
            AchievementFlags af = new AchievementFlags(Flags);
            af.AchievementEarned = false;
            af.AchievementEarnedOnline = false;
            af.AchievementShowUnachieved = true;
            Flags = af.Flags;
            UnlockTime = 0;
        }
    }
}
