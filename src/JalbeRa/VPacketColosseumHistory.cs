/*
 * Defines a simple key/value string pair and a colosseum history packet. The packet's twelve
 * properties can be read and written directly, or by column name through a string indexer. The
 * indexer, GetColumnList and the static ColumnList all use the same twelve names, so code that
 * walks ColumnList can move each value in and out of a packet generically. PlayDate is stored as a
 * long and converted on each indexer access. The unit and skin lists are stored as strings but
 * accept either a string or an object turned into JSON.
 */
namespace JalbeRa
{
    using System.Collections.Generic;
    using HFramework;
    using UnityEngine;
    

    /// <summary>
    /// Holds one string key with its string value; the constructor stores both arguments unchanged,
    /// null included.
    /// </summary>
    public class VDataParameter
    {
        public string key;
        public string value;

        public VDataParameter(string _key,string _value)
        {
            this.key = _key;
            this.value = _value;
        }
    }
    public class VPacketColosseumHistory : VIPacket
    {
        #region IPacket
            /// <summary>
            /// Starts every numeric property at zero and every string property at the empty string,
            /// so a new packet holds no null strings until a caller assigns one directly.
            /// </summary>
            public VPacketColosseumHistory()
            {
                uID = 0;
                ResultType = 0;
                PlayDate = 0;
                uTargetID = 0;
                Nickname = string.Empty;
                CountryFlag = string.Empty;
                League = 0;
                Point = 0;
                Level = 0;
                Intimacy = 0;
                UnitList = string.Empty;
                SkinList = string.Empty;
            }
            /// <summary>
            /// Returns the static ColumnList itself rather than a copy, so a change a caller makes
            /// to the returned list is seen through every packet.
            /// </summary>
            public override List<string> GetColumnList()
            {
                return ColumnList;
            }
        #endregion
        #region   property
        public long uID
            { 
    	        get;
    		    set;
            }

        public int ResultType
            { 
    	        get;
    		    set;
            }

        public long PlayDate
            { 
    	        get;
    		    set;
            }

        public long uTargetID
            { 
    	        get;
    		    set;
            }


        public string Nickname
            { 
    	        get;
    		    set;
            }

        public string CountryFlag
            { 
    	        get;
    		    set;
            }

        public int League
            { 
    	        get;
    		    set;
            }

        public int Point
            { 
    	        get;
    		    set;
            }

        public int Level
            { 
    	        get;
    		    set;
            }

        public int Intimacy
            { 
    	        get;
    		    set;
            }

        public string UnitList
            { 
    	        get;
    		    set;
            }

        public string SkinList
            { 
    	        get;
    		    set;
            }
        #endregion

        /// <summary>
        /// Copies all twelve properties from the given packet in turn; passing null throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void SetCopy(VPacketColosseumHistory _copyData)
        {
            uID = _copyData.uID;
            ResultType = _copyData.ResultType;
            PlayDate = _copyData.PlayDate;
            uTargetID = _copyData.uTargetID;
            Nickname = _copyData.Nickname;
            CountryFlag = _copyData.CountryFlag;
            League = _copyData.League;
            Point = _copyData.Point;
            Level = _copyData.Level;
            Intimacy = _copyData.Intimacy;
            UnitList = _copyData.UnitList;
            SkinList = _copyData.SkinList;
        }
        #region column property
        /// <summary>
        /// Column names are matched case-sensitively against the property names; an unknown name
        /// makes the getter return null and the setter do nothing. Numeric properties come back
        /// boxed as object.
        /// </summary>
        public override object this[string index]
        {
                get
                {
                    switch(index)
                    {
                    case "uID":
                        return uID;
                    case "ResultType":
                        return ResultType;
                    case "PlayDate":
                        // Hands out PlayDate passed through NetTimeUtil.TimeFromTimestamp instead
                        // of the raw long, so indexer readers see the converted form while the
                        // property keeps the stored number.
                        return NetTimeUtil.TimeFromTimestamp(PlayDate);
                    case "uTargetID":
                        return uTargetID;
                    case "Nickname":
                        return Nickname;
                    case "CountryFlag":
                        return CountryFlag;
                    case "League":
                        return League;
                    case "Point":
                        return Point;
                    case "Level":
                        return Level;
                    case "Intimacy":
                        return Intimacy;
                    case "UnitList":
                        return UnitList;
                    case "SkinList":
                        return SkinList;
                       }
                    return null;
                }
                set
                {
                    switch(index)                    
                    {
                    case "uID":
                        uID = value.ToLong();
                        break;
                    case "ResultType":
                        ResultType = value.ToInt();
                        break;
                    case "PlayDate":
                        // Runs the incoming value through MathUtils.ToDateTime and then
                        // TimestampFromDateTime, so the setter accepts the same converted form the
                        // getter hands out and stores it back as a long.
                        PlayDate = MathUtils.ToDateTime(value).TimestampFromDateTime();
                        break;
                    case "uTargetID":
                        uTargetID = value.ToLong();
                        break;
                    case "Nickname":
                        Nickname = value.ToNotNullString();
                        break;
                    case "CountryFlag":
                        CountryFlag = value.ToNotNullString();
                        break;
                    case "League":
                        League = value.ToInt();
                        break;
                    case "Point":
                        Point = value.ToInt();
                        break;
                    case "Level":
                        Level = value.ToInt();
                        break;
                    case "Intimacy":
                        Intimacy = value.ToInt();
                        break;
                    case "UnitList":
                        // A string is stored through ToNotNullString; any other object, such as a
                        // list, is serialized with ToJson, so both forms end up stored as text.
                        UnitList = value is string ? value.ToNotNullString() : value.ToJson();
                        break;
                    case "SkinList":
                        SkinList = value is string ? value.ToNotNullString() : value.ToJson();
                        break;
                    default:
                        break;
                    }
                }
        }
        #endregion

        /// <summary>
        /// Lists the twelve column names in the same order as the properties. Each name matches a
        /// case in both indexer accessors, so adding a property means adding it here and to both
        /// switches.
        /// </summary>
        public static List<string> ColumnList = new List<string>(){"uID","ResultType","PlayDate","uTargetID","Nickname","CountryFlag","League","Point","Level","Intimacy","UnitList","SkinList"};
            private static Dictionary<string,int> cdx;
            private static Dictionary<string,int> cdy;
    }
}
