/*
 * Reads and edits the flags word of an achievement or avatar-award entry. Each property sets or
 * clears its own bit of the GPD format; Flags gives the word back with every other bit kept.
 */
namespace Xbox.XDBF.GPD
{
    public class AchievementFlags
    {
        const uint ShowUnachieved = 0x8;
        const uint EarnedOnline = 0x10000;
        const uint Earned = 0x20000;

        public uint Flags { get; private set; }

        public AchievementFlags(uint flags)
        {
            Flags = flags;
        }

        public bool AchievementEarned
        {
            get { return (Flags & Earned) != 0; }
            set { SetBit(Earned, value); }
        }

        public bool AchievementEarnedOnline
        {
            get { return (Flags & EarnedOnline) != 0; }
            set { SetBit(EarnedOnline, value); }
        }

        public bool AchievementShowUnachieved
        {
            get { return (Flags & ShowUnachieved) != 0; }
            set { SetBit(ShowUnachieved, value); }
        }

        void SetBit(uint bit, bool on)
        {
            Flags = on ? Flags | bit : Flags & ~bit;
        }
    }
}
