/*
 * Pins the library's fixed data: the current platform's entry, the per-platform table, the version
 * and protocol numbers, and the ad-free answer. The last test writes the static checker, so it
 * resets it to null afterwards to keep that shared state from reaching other tests.
 */
using System;
using System.Linq;
using Xunit;

namespace SoulcraftVersionInfo.Tests
{
    public class SoulcraftVersionTests
    {
        class UnpaidAdFree : IAdFree
        {
            public bool IsAdFree
            {
                get { return false; }
            }
        }

        [Fact]
        public void CurrentPlatformIsTheAndroidEntry()
        {
            PlatformData data = PlatformHelper.GetPlatform();

            Assert.Equal(Platform.Android, data.Platform);
            Assert.Equal("de.welvofen.soulcraftdefault", data.PackageName);
            Assert.Equal("207200074", data.VersionCode);
        }

        [Fact]
        public void EachFilledEntryIsItsOwnPlatformWithItsFamilyAndPaidData()
        {
            // Last is dropped from the set of platforms checked.
            Platform[] platforms = Enum.GetValues(typeof(Platform)).Cast<Platform>()
                .Where(p => p != Platform.Last).ToArray();

            // An entry written under another platform's index leaves a gap or a foreign entry.
            Assert.Equal(new[] { Platform.AndroidS3 }, platforms.Where(p => PlatformHelper.GetPlatform(p) == null));
            // AndroidS3 is the one platform expected to have no entry, and every other entry must
            // report the platform it was fetched under.
            foreach (Platform platform in platforms.Where(p => p != Platform.AndroidS3))
            {
                Assert.Equal(platform, PlatformHelper.GetPlatform(platform).Platform);
            }

            // Spot checks of one Android-family entry and one Metro-family entry show that
            // MainPlatform and the paid fields are set per entry.
            PlatformData sony = PlatformHelper.GetPlatform(Platform.AndroidSony);
            Assert.Equal(Platform.Android, sony.MainPlatform);
            Assert.True(sony.IsPaid);
            Assert.Equal("paidgoldandroidsony", sony.PaidInclusiveGoldTableName);
            PlatformData wp8 = PlatformHelper.GetPlatform(Platform.WP8);
            Assert.Equal(Platform.Metro, wp8.MainPlatform);
            Assert.False(wp8.IsPaid);
        }

        [Fact]
        public void CurrentVersionAndProtocol()
        {
            Assert.Equal(new Version(2, 5, 1), SoulcraftVersion.CurrentVersion);
            Assert.Equal(22, SoulcraftVersion.ProtocolVersion);
        }

        [Fact]
        public void IsAdFreeOutsideTheEditorWithAndWithoutAnUnpaidChecker()
        {
            try
            {
                // With no checker IsAdFree must still be true, and an unpaid checker answering
                // false does not change that.
                SoulcraftVersion.AdFreeCheckerInstance = null;
                Assert.True(SoulcraftVersion.IsAdFree);

                SoulcraftVersion.AdFreeCheckerInstance = new UnpaidAdFree();
                Assert.True(SoulcraftVersion.IsAdFree);
            }
            finally
            {
                SoulcraftVersion.AdFreeCheckerInstance = null;
            }
        }
    }
}
