/*
 * Prints what a profile (.gpd) holds: the game name, each achievement, the played titles and the
 * number of settings. Given a content-server address as well, it downloads each avatar award's
 * image from there and prints its size.
 * Usage: XboxExample.exe <file.gpd> [content server address]
 */
using System;
using Xbox.XDBF.GPD;

namespace XboxExample
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("Usage: XboxExample.exe <file.gpd> [content server address]");
                return 1;
            }

            GPD gpd = new GPD(args[0]);
            try
            {
                Console.WriteLine("Game: " + gpd.GetGameName());

                Console.WriteLine("Achievements:");
                foreach (Achievement achievement in gpd.Achievements)
                {
                    AchievementFlags flags = new AchievementFlags(achievement.Flags);
                    bool unlocked = flags.AchievementEarned || flags.AchievementEarnedOnline;
                    Console.WriteLine("  " + achievement.Name + ", " + achievement.Gamerscore + " G, " + (unlocked ? "unlocked" : "locked"));
                }

                Console.WriteLine("Titles:");
                foreach (Title title in gpd.Titles)
                    Console.WriteLine("  " + title.TitleName + " (" + title.TitleID.ToString("X8") + ")");

                Console.WriteLine("Settings: " + gpd.Settings.Count);

                if (args.Length > 1)
                {
                    AvatarAward.ContentServerAddress = args[1];
                    Console.WriteLine("Avatar awards:");
                    foreach (AvatarAward award in gpd.AvatarAwards)
                    {
                        System.Drawing.Image image = award.RequestAvatarImage();
                        Console.WriteLine("  " + award.Name + ", image " + image.Width + "x" + image.Height);
                    }
                }
            }
            finally
            {
                gpd.Close();
            }
            return 0;
        }
    }
}
