using System;

namespace SoulcraftVersionInfo {
    public static class PlatformHelper {
        static PlatformData currentPlatformData;
        static PlatformData[] platformDatas;


        static Platform DetermineCurrentPlatform()
        {
            return Platform.Android;
        }
        
        static void CreatePlatformDatas()
        {
            platformDatas = new PlatformData[(int)Platform.Last];

            // Undefined
            platformDatas[(int)Platform.Undefined] = new PlatformData() {
                Platform = Platform.Undefined,
                MainPlatform = Platform.Undefined,
                IsPaid = false,
                HasInclusiveGoldCard = false,
                PaidInclusiveGoldPackageIndex = 0,
                PaidInclusiveGoldTableName = "",
                PackageName = "undefinedpackage",
                StorePublicKey = "",
                ExpansionMainVersion = "",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 0,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = ""
            };
            // Windows
            platformDatas[(int)Platform.Windows] = new PlatformData() {
                Platform = Platform.Windows,
                MainPlatform = Platform.Windows,
                IsPaid = false,
                HasInclusiveGoldCard = false,
                PaidInclusiveGoldPackageIndex = 0,
                PaidInclusiveGoldTableName = "",
                PackageName = "Soulcraft.exe",
                StorePublicKey = "",
                ExpansionMainVersion = "",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 0,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = ""
            };
            // Android
            platformDatas[(int)Platform.Android] = new PlatformData() {
                Platform = Platform.Android,
                MainPlatform = Platform.Android,
                IsPaid = false,
                HasInclusiveGoldCard = false,
                PaidInclusiveGoldPackageIndex = 0,
                PaidInclusiveGoldTableName = "",
                PackageName = "de.welvofen.soulcraftdefault",
                StorePublicKey = "PLACEHOLDER_STORE_PUBLIC_KEY_DEFAULT",
                ExpansionMainVersion = "207200061",
                ExpansionPatchVersion = "207200069",
                ExpansionMainFileSizeBytes = 230960456,
                ExpansionPatchFileSizeBytes = 22,
                VersionCode = "207200074"
            };
            // AndroidTHD
            platformDatas[(int)Platform.AndroidTHD] = new PlatformData() {
                Platform = Platform.AndroidTHD,
                MainPlatform = Platform.Android,
                IsPaid = false,
                HasInclusiveGoldCard = false,
                PaidInclusiveGoldPackageIndex = 0,
                PaidInclusiveGoldTableName = "",
                PackageName = "de.welvofen.soulcraft",
                StorePublicKey = "PLACEHOLDER_STORE_PUBLIC_KEY_DEFAULT",
                ExpansionMainVersion = "207200039",
                ExpansionPatchVersion = "207200064",
                ExpansionMainFileSizeBytes = 229181533,
                ExpansionPatchFileSizeBytes = 45731075,
                VersionCode = "207200065"
            };
            // AndroidWT
            platformDatas[(int)Platform.AndroidWT] = new PlatformData() {
                Platform = Platform.AndroidWT,
                MainPlatform = Platform.Android,
                IsPaid = false,
                HasInclusiveGoldCard = false,
                PaidInclusiveGoldPackageIndex = 0,
                PaidInclusiveGoldTableName = "",
                PackageName = "de.welvofen.soulcraftWT",
                StorePublicKey = "",
                ExpansionMainVersion = "207200039",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 225425774,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = "207200041"
            };
            // AndroidSony
            platformDatas[(int)Platform.AndroidSony] = new PlatformData() {
                Platform = Platform.AndroidSony,
                MainPlatform = Platform.Android,
                IsPaid = true,
                HasInclusiveGoldCard = true,
                PaidInclusiveGoldPackageIndex = 1,
                PaidInclusiveGoldTableName = "paidgoldandroidsony",
                PackageName = "de.welvofen.soulcraftsonynew",
                StorePublicKey = "PLACEHOLDER_STORE_PUBLIC_KEY_SONY",
                ExpansionMainVersion = "207200039",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 225425774,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = "207200041"
            };
            // AndroidPaid
            platformDatas[(int)Platform.AndroidPaid] = new PlatformData() {
                Platform = Platform.AndroidPaid,
                MainPlatform = Platform.Android,
                IsPaid = true,
                HasInclusiveGoldCard = true,
                PaidInclusiveGoldPackageIndex = 1,
                PaidInclusiveGoldTableName = "paidgoldandroid",
                PackageName = "de.welvofen.soulcraftdefaultpaid",
                StorePublicKey = "PLACEHOLDER_STORE_PUBLIC_KEY_PAID",
                ExpansionMainVersion = "207200039",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 225425774,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = "207200041"
            };
            // AndroidTHDPaid
            platformDatas[(int)Platform.AndroidTHDPaid] = new PlatformData() {
                Platform = Platform.AndroidTHDPaid,
                MainPlatform = Platform.Android,
                IsPaid = true,
                HasInclusiveGoldCard = true,
                PaidInclusiveGoldPackageIndex = 1,
                PaidInclusiveGoldTableName = "paidgoldandroidthd",
                PackageName = "de.welvofen.soulcraftpaid",
                StorePublicKey = "FILL-ME",
                ExpansionMainVersion = "207200039",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 229181533,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = "207200041"
            };
            // iOS
            platformDatas[(int)Platform.iOS] = new PlatformData() {
                Platform = Platform.iOS,
                MainPlatform = Platform.iOS,
                IsPaid = false,
                HasInclusiveGoldCard = false,
                PaidInclusiveGoldPackageIndex = 0,
                PaidInclusiveGoldTableName = "",
                PackageName = "de.welvofen.soulcraftfree",
                StorePublicKey = "",
                ExpansionMainVersion = "",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 0,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = ""
            };
            // iOSPaid
            platformDatas[(int)Platform.iOSPaid] = new PlatformData() {
                Platform = Platform.iOSPaid,
                MainPlatform = Platform.iOS,
                IsPaid = true,
                HasInclusiveGoldCard = false,
                PaidInclusiveGoldPackageIndex = 1,
                PaidInclusiveGoldTableName = "",
                PackageName = "de.welvofen.SoulCraft",
                StorePublicKey = "",
                ExpansionMainVersion = "",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 0,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = ""
            };
            // Metro
            platformDatas[(int)Platform.Metro] = new PlatformData() {
                Platform = Platform.Metro,
                MainPlatform = Platform.Metro,
                IsPaid = false,
                HasInclusiveGoldCard = false,
                PaidInclusiveGoldPackageIndex = 0,
                PaidInclusiveGoldTableName = "",
                PackageName = "WelvoFenGmbH.SoulCraft",
                StorePublicKey = "",
                ExpansionMainVersion = "",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 0,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = ""
            };
            // MetroHP
            platformDatas[(int)Platform.MetroHP] = new PlatformData() {
                Platform = Platform.MetroHP,
                MainPlatform = Platform.Metro,
                IsPaid = true,
                HasInclusiveGoldCard = true,
                PaidInclusiveGoldPackageIndex = 1,
                PaidInclusiveGoldTableName = "paidgoldmetrohp",
                PackageName = "C9777148.SoulCraftHP-ActionRPG",
                StorePublicKey = "",
                ExpansionMainVersion = "",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 0,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = ""
            };
            // MetroPaid
            platformDatas[(int)Platform.MetroPaid] = new PlatformData() {
                Platform = Platform.MetroPaid,
                MainPlatform = Platform.Metro,
                IsPaid = true,
                HasInclusiveGoldCard = true,
                PaidInclusiveGoldPackageIndex = 1,
                PaidInclusiveGoldTableName = "paidgoldmetro",
                PackageName = "TODO-CHANGE-AFTER-CREATED",
                StorePublicKey = "",
                ExpansionMainVersion = "",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 0,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = ""
            };
            // WP8Paid
            platformDatas[(int)Platform.WP8Paid] = new PlatformData() {
                Platform = Platform.WP8Paid,
                MainPlatform = Platform.Metro,
                IsPaid = true,
                HasInclusiveGoldCard = false,
                PaidInclusiveGoldPackageIndex = 1,
                PaidInclusiveGoldTableName = "",
                PackageName = "TODO-CHANGE-AFTER-SOMETHING-FOUND",
                StorePublicKey = "",
                ExpansionMainVersion = "",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 0,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = ""
            };
            // WP8
            platformDatas[(int)Platform.WP8] = new PlatformData() {
                Platform = Platform.WP8,
                MainPlatform = Platform.Metro,
                IsPaid = false,
                HasInclusiveGoldCard = false,
                PaidInclusiveGoldPackageIndex = 0,
                PaidInclusiveGoldTableName = "",
                PackageName = "TODO-CHANGE-AFTER-SOMETHING-FOUND",
                StorePublicKey = "",
                ExpansionMainVersion = "",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 0,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = ""
            };
            // AndroidLava
            platformDatas[(int)Platform.AndroidLava] = new PlatformData() {
                Platform = Platform.AndroidLava,
                MainPlatform = Platform.Android,
                IsPaid = false,
                HasInclusiveGoldCard = false,
                PaidInclusiveGoldPackageIndex = 0,
                PaidInclusiveGoldTableName = "",
                PackageName = "de.welvofen.soulcraft",
                StorePublicKey = "PLACEHOLDER_STORE_PUBLIC_KEY_DEFAULT",
                ExpansionMainVersion = "207200039",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 229181533,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = "207200041"
            };
            // Amazon
            platformDatas[(int)Platform.Amazon] = new PlatformData() {
                Platform = Platform.Amazon,
                MainPlatform = Platform.Amazon,
                IsPaid = false,
                HasInclusiveGoldCard = false,
                PaidInclusiveGoldPackageIndex = 0,
                PaidInclusiveGoldTableName = "",
                PackageName = "de.welvofen.soulcraftkindle",
                StorePublicKey = "",
                ExpansionMainVersion = "207200043",
                ExpansionPatchVersion = "",
                ExpansionMainFileSizeBytes = 225459898,
                ExpansionPatchFileSizeBytes = 0,
                VersionCode = "207200043"
            };
        }

        static PlatformHelper()
        {
            CreatePlatformDatas();

            currentPlatformData = platformDatas[(int)DetermineCurrentPlatform()];
        }

        public static PlatformData GetPlatform()
        {
            return currentPlatformData;
        }

        public static PlatformData GetPlatform(Platform platform)
        {
            return platformDatas[(int)platform];
        }
    }

    public class SoulcraftVersion
    {
        public static Version CurrentVersion = new Version(2,5,1);
        public static int ProtocolVersion = 22;

        public static IAdFree AdFreeCheckerInstance { get; set; }

        public static bool IsAdFree
        {
            get
            {
                bool isAdFree = true;
#if UNITY_EDITOR
                isAdFree = false;
#endif
                return isAdFree
                    // only relevant for the android platform. We expect proper AdFreeChecker only for android
                    || (AdFreeCheckerInstance != null && AdFreeCheckerInstance.IsAdFree);
            }
        }
    }

    public class PlatformData
    {
        public Platform Platform { get; internal set; }

        public Platform MainPlatform { get; internal set; }

        public bool IsPaid { get; internal set; }

        public bool HasInclusiveGoldCard { get; internal set; }

        public int PaidInclusiveGoldPackageIndex { get; internal set; }

        public string PaidInclusiveGoldTableName { get; internal set; }

        public string PackageName { get; internal set; }

        public string StorePublicKey { get; internal set; }

        public string ExpansionMainVersion { get; internal set; }

        public string ExpansionPatchVersion { get; internal set; }

        public long ExpansionMainFileSizeBytes { get; internal set; }

        public long ExpansionPatchFileSizeBytes { get; internal set; }

        public string VersionCode { get; internal set; }

        public PlatformData()
        {
            PaidInclusiveGoldTableName = "";
            PackageName = "";
            StorePublicKey = "";
            ExpansionMainVersion = "";
            ExpansionPatchVersion = "";
            VersionCode = "";
        }
    }

    public enum Platform
    {
        Undefined,
        Windows,
        Android,
        AndroidTHD,
        iOSPaid,
        Metro,
        AndroidS3,
        AndroidWT,
        MetroHP,
        AndroidSony,
        WP8Paid,
        AndroidLava,
        AndroidPaid,
        AndroidTHDPaid,
        iOS,
        MetroPaid,
        WP8,
        Amazon,
        Last
    }

    public interface IAdFree
    {
        Boolean IsAdFree { get; }
    }
}
