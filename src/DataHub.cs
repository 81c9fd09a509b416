using System;
using System.Collections.Generic;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero
{
    /// <summary>
    /// Holds the state the whole program shares: the cloud client, the settings, the logged-in
    /// customer, the lists loaded at start-up and the open job.
    /// </summary>
    public static class DataHub
    {
        public static PrimeroInterfaceClient Client;
        public static AppSettings AppSettings = new AppSettings();
        public static string AppSettingsPath;
        public static LoginResult CustomerData;
        public static string MessageboxHeader = "Primero";
        public static string ConfigFileVersion = "";

        public static List<NewsFeed> News;
        // A field, as it is filled through int.TryParse(..., out DataHub.NewsMode).
        public static int NewsMode;
        public static List<Material> Materials = new List<Material>();
        public static List<Material> MaterialFamilys = new List<Material>();
        public static List<PartStateEnum> PartStateEnum = new List<PartStateEnum>();
        public static List<RejectReason> RejectReasons = new List<RejectReason>();
        public static List<DynamicTranslation> DynamicTranslations = new List<DynamicTranslation>();

        public static Job ActiveJob;
        public static DateTime LastUIAction = DateTime.Now;
        public static bool MaterialPermitProvide;
        public static bool OverViewArchiveMode;
        public static bool ImportAutoPilot;
        public static volatile bool ShutdownRequest;

        public static DateTime GetTimeStamp()
        {
            return DateTime.Now;
        }

        public static bool HasMethod(object objectToCheck, string methodName)
        {
            return objectToCheck != null && objectToCheck.GetType().GetMethod(methodName) != null;
        }
    }
}
