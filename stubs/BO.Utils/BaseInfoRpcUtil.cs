// Stand-in for the ERP server's base-information calls, which are not to be had: answers from
// the in-memory ServerStore.
using System;
using System.Collections.Generic;

namespace BO.Utils
{
    public static class BaseInfoRpcUtil
    {
        /// <summary>
        /// (ID, name) pairs in file order: "GetHogGradeList" gives the grades and
        /// "GetLiveColonyHouseList" the houses.
        /// </summary>
        public static List<Tuple<string, string>> GetBaseInfoEntity(string method)
        {
            lock (ServerStore.Lock)
            {
                switch (method)
                {
                    case "GetHogGradeList":
                        return new List<Tuple<string, string>>(ServerStore.HogGrades);
                    case "GetLiveColonyHouseList":
                        return new List<Tuple<string, string>>(ServerStore.LiveColonyHouses);
                    default:
                        throw new ArgumentException("未知的方法：" + method);
                }
            }
        }

        /// <summary>
        /// (Sanction_ID, AbnormalItem_ID, AbnormalItem_Name) for every abnormal item.
        /// </summary>
        public static List<Tuple<long, long, string>> GetSanctionList()
        {
            lock (ServerStore.Lock)
            {
                return new List<Tuple<long, long, string>>(ServerStore.Sanctions);
            }
        }
    }
}
