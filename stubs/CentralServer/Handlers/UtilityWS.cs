// Part of the central stand-in: UtilityWS web methods.
using System;

namespace CentralServer.Handlers
{
    public partial class UtilityWS
    {
        private readonly Db db;

        public UtilityWS(Db db)
        {
            this.db = db;
        }

        public string getServerTime()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// The file held for the app type (0 version descriptor, 1 ElmeNex, 2 RCO, 3 updater),
        /// null when none is held.
        /// </summary>
        public byte[] downloadFile(int appType, bool appTypeSpecified)
        {
            return (byte[])db.Scalar("select content from app_file where appType = @p0", appType);
        }
    }
}
