using UnityEngine;
using System;

namespace JalbeRa
{
    public static class VNetSetup
    {
        public const int   VersionType         = JalbeRa.defVersionType.Dev1;
        public static string MinVersion        = "1.0.0";
        public static string MaxVersion        = "9.9.9";
#if UNITY_ANDROID
        public static string PackageName       = "com.evvafen.manorvampire";
#elif UNITY_IOS || UNITY_IPHONE
        public static string PackageName       = "com.welterio.manorvampire";
#else
        public static string PackageName       = "com.evvafen.manorvampire";
#endif
        public const string ClientPasswordKey  = "CLIENT_PASSWORD_KEY";
        public const int    PacketVersion      = 2;
    }
    
    public class defNationCode
    {
        // 국가코드
        public const int None      = 0;
        public const int Korea     = 1;
        public const int Global    = 10;
    }
    
    public class defVersionType
    {
        public const int None      = 0;
        public const int Dev1      = 1;
        public const int Dev2      = 2;
        public const int Dev3      = 3;
		public const int Genghis   = 101;
		public const int Hwanta    = 102;
		public const int Alpha1    = 201;
		public const int Alpha2    = 202;
		public const int Beta1     = 301;
        public const int RealTest  = 500;
        public const int Real1     = 501;
        public const int Real2     = 502;

        public static int GetType(string _name)
        {
            if (string.Compare(_name, "Dev1", StringComparison.CurrentCultureIgnoreCase) == 0)
            {
                return defVersionType.Dev1;
            }
            if (string.Compare(_name, "Dev2", StringComparison.CurrentCultureIgnoreCase) == 0)
            {
                return defVersionType.Dev2;
            }
            if (string.Compare(_name, "Dev3", StringComparison.CurrentCultureIgnoreCase) == 0)
            {
                return defVersionType.Dev3;
            }
			if (string.Compare(_name, "Genghis", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
				return defVersionType.Genghis;
			}
			if (string.Compare(_name, "Hwanta", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
				return defVersionType.Hwanta;
			}
			if (string.Compare(_name, "Alpha1", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
			    return defVersionType.Alpha1;
			}
			if (string.Compare(_name, "Alpha2", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
				return defVersionType.Alpha2;
			}
			if (string.Compare(_name, "Beta1", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
			    return defVersionType.Beta1;
			}
            if (string.Compare(_name, "RealTest", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
                return defVersionType.RealTest;
			}
            if (string.Compare(_name, "Real1", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
                return defVersionType.Real1;
			}
            if (string.Compare(_name, "Real2", StringComparison.CurrentCultureIgnoreCase) == 0)
            {
                return defVersionType.Real2;
            }
			return defVersionType.None;
        }
        public static string GetStrName(int _type)
        {
            switch (_type)
            {
                case defVersionType.Dev1:
                    return "Dev1";
                case defVersionType.Dev2:
                    return "Dev2";
                case defVersionType.Dev3:
                    return "Dev3";
                case defVersionType.Genghis:
                    return "Genghis";
                case defVersionType.Hwanta:
                    return "Hwanta";
                case defVersionType.Alpha1:
                    return "Alpha1";
                case defVersionType.Alpha2:
                    return "Alpha2";
                case defVersionType.Beta1:
                    return "Beta1";
                case defVersionType.RealTest:
                    return "RealTest";
                case defVersionType.Real1:
                    return "Real1";
                case defVersionType.Real2:
                    return "Real2";
            }
            return string.Empty;
        }
    }
    
    public static class defAccountType
    {
        public const int None           = 0;
        public const int Guest          = 1;
        public const int Google         = 2;
        public const int FaceBook       = 3;
        public const int GameCenter     = 4;
        public const int Offline        = 100;

        public static bool IsServiceType( int _type)
        {
            switch (_type)
            {
                case Guest:
                case Google:
                case FaceBook:
                case GameCenter:
                    return true;
            }
            return false;
        }

        public static int GetType(string _name)
        {
            switch (_name)
            {
                case "Guest":
                    return defAccountType.Guest;
		        case "Google":
                    return defAccountType.Google;
		        case "FaceBook":
                    return defAccountType.FaceBook;
		        case "GameCenter":
                    return defAccountType.GameCenter;
		        case "Offline":
                    return defAccountType.Offline;
            }
            return defAccountType.None;
        }
        public static string GetStrName(int _type)
        {
            switch (_type)
            {
                case defAccountType.Guest:
                    return "Guest";
                case defAccountType.Google:
                    return "Google";
                case defAccountType.FaceBook:
                    return "FaceBook";
                case defAccountType.GameCenter:
                    return "GameCenter";
                case defAccountType.Offline:
                    return "Offline";
            }
            return string.Empty;
        }


    }

    public static class VNetOption
    {
		public const int LoginAuthType                          = 1;
        public const bool AutoLogin                             = true;
		public const bool TargetServer                          = false;
        public const bool UsedCacheServer                       = false;

        // 기타 테스트 URL
		public const string AccountUrl_Local                    = "127.0.0.1:9101";
		public const string GameUrl_Local                       = "127.0.0.1:9101";

        // 개발 URL
		public const string AccountUrl_Dev                      = "http://dev-server.example:3102";
		public const string GameUrl_Dev                         = "dev-server.example:3101";
        public const string ChatUrl_Dev                         = "ws://dev-server.example:3103";

        // 알파 URL
		public const string AccountUrl_Alpha                    = "http://dev-server.example:3102";
		public const string GameUrl_Alpha                       = "dev-server.example:3201";

        // 제네시스 URL
		public const string AccountUrl_Genghis                  = "http://dev-server.example:3102";
        public const string GameUrl_Genghis                     = "127.0.0.1:9101";

        // 환타 URL
        public const string AccountUrl_Hwanta                   = "http://localhost:10003";
        public const string GameUrl_Hwanta                      = "127.0.0.1:9101";
        
        // 글로벌 스테이징 URL
        public const string AccountUrl_Beta                     = "http://live-server.example:21001";
        public const string GameUrl_Beta                        = "live-server.example:21101";
        public const string ChatUrl_Beta                        = "ws://live-server.example:21501";

        // 글로벌 REAL URL
        public const string AccountUrl_Real                     = "http://live-server.example:31001";
        public const string GameUrl_Real                        = "live-server.example:31101";
        public const string ChatUrl_Real                        = "ws://live-server.example:31501";

        // REAL_TEST URL
        public const string AccountUrl_RealTest                 = "http://live-server.example:31002";
        public const string GameUrl_RealTest                    = "live-server.example:31102";

        //-------------------------------------------------------------------------
        // Real Phl
        public const string AccountUrl_Real_Phl                 = "http://live-server.example:33101";
        public const string GameUrl_Real_Phl                    = "live-server.example:32101";
        public const string ChatUrl_Real_Phl                    = "ws://live-server.example:34501";

        // REALTEST Phl
        public const string AccountUrl_RealTest_Phl             = "http://live-server.example:33102";
        public const string GameUrl_RealTest_Phl                = "live-server.example:32102";
        //---------------------------------------------------------------------------

        // CHINA SERVERS
        public const string AccountUrl_Chn_Test                 = "http://login1.test.cn-server.example:3102/";
        public const string AccountUrl_Chn_Real                 = "http://login2.test.cn-server.example:3102/";
        public const string GameUrl_Chn_Test                    = "game.test.cn-server.example:11101";
        public const string GameUrl_Chn_Real                    = "game.test.cn-server.example:11102";
        public const string ChatUrl_Chn_1                       = "ws://chat.test.cn-server.example:15001";
        public const string ChatUrl_Chn_2                       = "ws://chat.test.cn-server.example:15002";

        // CHINA PRO SERVERS
        public const string AccountUrl_Chn_Pro1                 = "http://login1.cn-server.example:3102/";
        public const string AccountUrl_Chn_Pro2                 = "http://login2.cn-server.example:3102/";
        public const string GameUrl_Chn_Pro1                    = "game01.cn-server.example:11101";
        public const string GameUrl_Chn_Pro2                    = "game02.cn-server.example:11102";
        public const string ChatUrl_Chn_Pro1                    = "ws://chat01.cn-server.example:15001";
        public const string ChatUrl_Chn_Pro2                    = "ws://chat01.cn-server.example:15002";



        public const long RetryLoginTime                        = 5*1000;
        public const int  AccountServerID                       = defAccountServerId.Dev;
        public const int  GameServerID                          = defGameServerId.Local;
        public const int  ChatServerID                          = defChatServerId.Dev;

        public const int DefGameID                              =  10; // 국가코드 
        public const int  PUSH_SERVER_INDEX                     = 10000;

        public static string MinVersion = "1.1.9";
    }

    // server group id list
    //===============================================================
    public class defAccountServerId
    {
        public const int Dev            = 101;
    }
    
    public class defGameServerId
    {
        public const int Local          = 1001; 

        // 제네시스 전용
        public const int Genghis        = 1101;

		// Hwanta
		public const int Hwanta			= 1102;

        public const int Dev            = 2001;

        public const int Alpha          = 3001;

        // Beta 전용
        public const int Beta           = 4001;

		// Real 전용
		public const int Real           = 5001;
    }

    public class defChatServerId
    {
        public const int Dev            = 10001;
    }
    //===============================================================


    // group id list
    //===============================================================
    public static class defUnitStatGroup
    {
        public const int None       = 0;
        public const int All        = 1;
        public const int Melee      = 2;
        public const int Range      = 3;
        public const int Magic      = 4;
        public const int Party      = 5;
        public const int Job        = 6;
        public const int Char       = 7;
        public const int Unit       = 8;

        public static int GetType(string _tartgetType, string _targetID)
        {
            switch (_tartgetType)
            {
                case "ALL":
                    return All;
                case "JOB_CLASS":
                    {
                        if (_targetID == "MELEE")
                        {
                            return Melee;
                        }
                        if (_targetID == "RANGE")
                        {
                            return Range;
                        }
                        if (_targetID == "MAGIC")
                        {
                            return Magic;
                        }
                    }
                    break;
                case "PARTY":
                    {
                        return Party;
                    }
                case "JOB":
                    {
                        return Job;
                    }
                case "SELF":
                    {
                        return Char;
                    }
                case "UNIT":
                    {
                        return Unit;
                    }
            }
            return None;
        }
    }
    //===============================================================

}
