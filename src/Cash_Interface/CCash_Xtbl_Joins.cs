/*
 * Defines a join row linking a left id to a right id under a join type, with an active flag and
 * text, plus a type that copies all six fields.
 */
using System;

namespace EldeTro.Cash_Interface
{
    public abstract class bxtblJoins
    {
        public Int16        iItemId;
        public Int16        iJoinType;
        public Int32        iLeftId;
        public Int32        iRightId;
        public Boolean      bActive;
        public String       sText;
    }

    public class xtblJoins : bxtblJoins
    {
        public xtblJoins()
        {
        }

        public xtblJoins(bxtblJoins ToCopy)
        {

            iItemId = ToCopy.iItemId;
            iJoinType = ToCopy.iJoinType;
            iLeftId = ToCopy.iLeftId;
            iRightId = ToCopy.iRightId;
            bActive = ToCopy.bActive;
            sText = ToCopy.sText;            
        }
    }
}
