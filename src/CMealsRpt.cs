/*
 * Tree for a meals report: a report holds days, each day holds rooms in a dictionary with string
 * keys, and each room holds its meals with adult, child and infant counts and remarks. The two
 * line classes at the end carry no data of their own.
 */
using System;
using System.Collections.Generic;

namespace EldeTro
{
    public class CMealsRpt
    {
        public List<CMealsRpt_Day> lstDays = new List<CMealsRpt_Day>();
    }
    public class CMealsRpt_Day
    {
        public DateTime dtDate;
        public Dictionary<string, CMealsRpt_Room> dicRooms = new Dictionary<string, CMealsRpt_Room>();
        public CMealsRpt_Day(DateTime a_dtDate)
        {
            dtDate = a_dtDate;
        }
    }

    public class CMealsRpt_Room
    {
        public int iSubItemId = 0;
        public short iRoomId = 0;
        public string sSubItemName;
        public string sRoomName;
        public int iOrderId = 0;
        public int iClientId = 0;
        public string sClientName;
        /// <summary>
        /// Order id, sub-item id and room id joined by "~": order 55, sub-item 7 and room 3 give
        /// "55~7~3".
        /// </summary>
        public string sKey { get { return String.Format("{0}~{1}~{2}", iOrderId, iSubItemId, iRoomId); } }
        public string sKitchenRemark = "";
        public string sORemark = "";
        public string sOPrivateRemark = "";
        public List<CMealRpt_Meal> lstMeals = new List<CMealRpt_Meal>();
    }

    public class CMealRpt_Meal
    {
        public short iMealId = 0;
        public string sMealDesc;
        /// <summary>
        /// Head counts per meal for one room, split by age group.
        /// </summary>
        public short iAdults= 0;
        public short iChilds = 0;
        public short iInfants = 0;
        public string sRemark = "";
    }

    /// <summary>
    /// Meal-plan line handed to BCDBInterface.InsUpdMealsPlan.
    /// </summary>
    public class CMealPlanLine
    {
    }

    /// <summary>
    /// Meal-timing line handed to BCDBInterface.InsUpdAddsMealsTiming.
    /// </summary>
    public class BCMealTimingLine
    {
    }
}
