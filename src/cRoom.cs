/*
 * Holds one room's ids, name, cleanliness, vacancy and block sort order; new rooms start vacant.
 */
using System;
using System.Data.SqlClient;

namespace EldeTro
{
  public class CRoom
  {

      public Int16 iRoomId;
      public Int32 iSubItemId;
      public string sRoomName;
      public bool bClean;
      public bool bVacancy = true;
      public Int16 iBlockSort;
  }
}
