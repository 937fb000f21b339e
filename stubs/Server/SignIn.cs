// Stand-in for the Torvoza sign-in service, which can't be had: the user comes from the UserID
// setting, and the user's rights from the data file's UserRight rows (a right not listed is not held).
using System.Data;
using System.Linq;
using Torvoza.Server;

namespace Torvoza.Common
{
    public static class GlobalObject
    {
        /// <summary>The signed-in user: the UserID setting.</summary>
        public static string UserID => ServerData.Setting("UserID");
    }
}

namespace Torvoza.Core
{
    public static class AccessRightManager
    {
        /// <summary>True when the data file's UserRight table has a row for the signed-in user and that right.</summary>
        public static bool IsHaveRight(string rightName)
        {
            string userID = Torvoza.Common.GlobalObject.UserID;
            return ServerData.Load().Tables["UserRight"].AsEnumerable()
                .Any(r => ServerData.Same(r["UserID"], userID) && ServerData.Same(r["RightName"], rightName));
        }
    }
}
