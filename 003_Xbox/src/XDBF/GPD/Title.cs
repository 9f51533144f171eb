/*
 * Holds one played-title entry as decoded by GPD.InitTitles. The offsets in the field comments are
 * measured from the start of the entry's data, and the byte at 0x14 is skipped by the reader and
 * not kept. The setters are internal, so only code in the same assembly fills the values. Nothing
 * here writes back to the stream.
 */
using System;

using Xbox;
using Xbox.XDBF;


namespace Xbox.XDBF.GPD
{
    public class Title
    {
        // 0x00
        // (4 Bytes) Title ID
        public uint TitleID { get; internal set; }
        // 0x04
        // (4 Bytes) Achievement Count
        public int AchievementCount { get; internal set; }
        // 0x08
        // (4 Bytes) Achievements Unlocked
        public int AchievementUnlockedCount { get; internal set; }
        // 0x0C
        // (4 Bytes) Gamerscore Total
        public int GamerscoreTotal { get; internal set; }
        // 0x10
        // (4 Bytes) Gamerscore Unlocked
        public int GamerscoreUnlocked { get; internal set; }
        // 0x15
        // (1 Byte) Achievements Unlocked Online Count
        public byte AchievementUnlockedOnlineCount { get; internal set; }
        // 0x16
        // (1 Byte) Avatar Assets Unlocked
        public byte AvatarAssetsEarned { get; internal set; }
        // 0x17
        // (1 Byte) Avatar Assets Max
        public byte AvatarAssetsMax { get; internal set; }
        // 0x18
        // (1 Byte) Male Avatar Assets Unlocked
        public byte MaleAvatarAssetsEarned { get; internal set; }
        // 0x19
        // (1 Byte) Male Avatar Assets max
        public byte MaleAvatarAssetsMax { get; internal set; }
        // 0x1A
        // (1 Byte) Female Avatar Assets Unlocked
        public byte FemaleAvatarAssetsEarned { get; internal set; }
        // 0x1B
        // (1 Byte) Female Avatar Assets max
        public byte FemaleAvatarAssetsMax { get; internal set; }
        // 0x1C
        // (4 Bytes) Flags
        public uint Flags { get; internal set; }
        // 0x20
        // (8 Bytes) Last Played Time
        public long LastPlayedTime { get; internal set; }
        // 0x28
        // (Unicode String, null-terminated) Title Name
        public String TitleName { get; internal set; }
        

    }
}
