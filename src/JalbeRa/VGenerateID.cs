/*
 * Makes unique IDs through one shared VSerialID and reads the type back out. An ID below
 * ID_TYPE_SCOPE (10^16) has type None; otherwise the type is the ID divided by 10^16.
 */
using HFramework;

namespace JalbeRa
{
    public static class VGenerateID
    {
        private static VSerialID serialID = new VSerialID();
        public const long ID_TYPE_SCOPE = 10000000000000000;
        public static long NewUniqID(eUniqIDType _idType)
        {
            return serialID.NewUniqID(_idType);
        }
        public static eUniqIDType GetUniqIDType(long _uniqID)
        {
            if (_uniqID < ID_TYPE_SCOPE)
            {
                return eUniqIDType.None;
            }
            return (_uniqID / ID_TYPE_SCOPE).ToEnum<eUniqIDType>();
        }
    }
}
