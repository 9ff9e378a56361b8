/*
 * Sets the library's static ad-free checker first, then prints the version, protocol number and
 * ad-free flag. It then prints the current platform's data and the data for each platform named on
 * the command line. Each record is printed by walking the public properties of PlatformData, so
 * new properties appear without changes here.
 */
using System;
using System.Reflection;

namespace SoulcraftVersionInfo.Example
{
    // Plays the game client's part: hands in the ad-free checker, then reads the library.
    class Program
    {
        // Answers as an unpaid store does.
        class UnpaidAdFree : IAdFree
        {
            public bool IsAdFree
            {
                get { return false; }
            }
        }

        static void Main(string[] args)
        {
            SoulcraftVersion.AdFreeCheckerInstance = new UnpaidAdFree();

            Console.WriteLine("Version: " + SoulcraftVersion.CurrentVersion);
            Console.WriteLine("Protocol: " + SoulcraftVersion.ProtocolVersion);
            Console.WriteLine("IsAdFree: " + SoulcraftVersion.IsAdFree);
            Console.WriteLine();
            Console.WriteLine("Current platform:");
            Print(PlatformHelper.GetPlatform());

            foreach (string name in args)
            {
                Platform platform;
                // TryParse also accepts numeric strings such as "99", so IsDefined rejects numbers
                // that have no named member. Last is turned away as well, as the tests also leave
                // it out of the platforms they check.
                if (!Enum.TryParse(name, out platform) || !Enum.IsDefined(typeof(Platform), platform) || platform == Platform.Last)
                {
                    Console.WriteLine(name + ": no such platform");
                    continue;
                }
                PlatformData data = PlatformHelper.GetPlatform(platform);
                // A defined platform can still have no table entry and come back null.
                if (data == null)
                {
                    Console.WriteLine(name + ": no entry in the platform table");
                    continue;
                }
                Console.WriteLine(name + ":");
                Print(data);
            }
        }

        static void Print(PlatformData data)
        {
            foreach (PropertyInfo property in typeof(PlatformData).GetProperties())
            {
                Console.WriteLine("    " + property.Name + ": " + property.GetValue(data));
            }
            Console.WriteLine();
        }
    }
}
