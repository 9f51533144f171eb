/*
 * Holds one achievement decoded by GPD.InitAchievements. StructSize keeps the value that was read
 * and checked to be 0x1C. The three methods set the lock state the same way AvatarAward does: each
 * builds an AchievementFlags from Flags, sets the earned, online-earned and show-unachieved flags,
 * stores the result back and adjusts UnlockTime. The edits change only this object.
 */
using System;



namespace Xbox.XDBF.GPD
{
    public class Achievement
    {
        public uint StructSize { get; set; }

        public uint AchievementID { get; set; }
        public uint ImageID { get; set; }
        public int Gamerscore { get; set; }
        public uint Flags { get; set; }

        public long UnlockTime { get; set; }

        public String Name { get; set; }
        public String UnlockedDescription { get; set; }
        public String LockedDescription { get; set; }

        /// <summary>
        /// Unlocks this achievement offline.
        /// </summary>
        public void UnlockAchievementOffline()
        {
            AchievementFlags af = new AchievementFlags(Flags);
            af.AchievementEarned = true;
            af.AchievementEarnedOnline = false;
            af.AchievementShowUnachieved = false;
            Flags = af.Flags;
            UnlockTime = 0;
        }

        /// <summary>
        /// Unlocks the achievement and as well, makes it online. Perfered unlock method for maximum verisimilitude.
        /// </summary>
        public void UnlockAchievementOnline(DateTime timeStamp)
        {
            AchievementFlags af = new AchievementFlags(Flags);
            af.AchievementEarned = false;
            af.AchievementEarnedOnline = true;
            af.AchievementShowUnachieved = false;
            Flags = af.Flags;
            // The time is stored as DateTime ticks, with no conversion. The offline unlock and the
            // lock both store zero instead.
            UnlockTime = timeStamp.Ticks;
        }

        /// <summary>
        /// Locks the achievement.
        /// </summary>
        public void LockAchievement()
        {
            AchievementFlags af = new AchievementFlags(Flags);
            af.AchievementEarned = false;
            af.AchievementEarnedOnline = false;
            af.AchievementShowUnachieved = true;
            Flags = af.Flags;
            UnlockTime = 0;
        }
    }

}
