/*
 * Keeps a string-to-string table of game settings, shared through the Singleton base. Building the
 * object runs LoadData, which fills the table from the value columns of eight AssetManager common
 * tables and then calls RegistData. RegistData's built-in values overwrite any loaded entry with
 * the same key. Every value is stored as its ToString text, and readers convert it back, as GetInt
 * does with ToInt. Loads, clears and writes take thisLock.
 */
using UnityEngine;
using GameAsset;
using System.Collections.Generic;
using HFramework;

namespace JalbeRa
{
    public class VGConfig : Singleton<VGConfig>
    {
        public static string AppVersion     = "1.0.0";

        /// <summary>
        /// This lock is static, so every VGConfig shares it, while each instance has its own table.
        /// </summary>
        private static readonly object thisLock = new object();
        /// <summary>
        /// LoadData sets this to true at its end and checks it on the next call to clear the old
        /// contents first. Without that, the table loops would Add keys that are already present,
        /// and Dictionary.Add throws ArgumentException on a duplicate key.
        /// </summary>
        private bool                        m_isLoaded;
        private Dictionary<string, string>  m_paramList;
        /// <summary>
        /// The dictionary has to exist before LoadData runs. Through Singleton, this constructor
        /// and the full load run on the first read of Instance.
        /// </summary>
        public VGConfig()
        {
            m_paramList = new Dictionary<string, string>();
            LoadData();
        }
        /// <summary>
        /// Empties the table and marks it unloaded. It does not reload, so Get returns string.Empty
        /// for every key until LoadData runs again.
        /// </summary>
        public void ClearData()
        {
            lock (thisLock)
            {
                m_isLoaded = false;
                m_paramList.Clear();
            }
        }
        /// <summary>
        /// Writes through setValue, so a key already loaded from the asset tables is overwritten
        /// instead of throwing. Ints and floats are kept as their ToString text, and float text
        /// such as 0.34f follows the current culture's number format.
        /// </summary>
        public void RegistData()
        {
            lock (thisLock)
            {
                setValue("InitHour",        12);
                setValue("Max_GOLD",        999999999);
                setValue("Max_GEM",         999999);
                setValue("Max_VAMP_COIN",   99999);
                setValue("Max_COLOSSEUM_COIN",   99999);
                setValue("Max_PLAYER_DECK", 1);
                setValue("Max_GAME_CHA",    4);
                setValue("Def_Vampire_Thirst", 1000);
                setValue("AccountTokenExpire",   10);
                setValue("LoginWorkingTime", 3);
                setValue("PacketWorkingTime",10);
                setValue("MaxSendBuffer",     100);
                setValue("MaxRetryLoginCount",  10);
                setValue("MaxRetryNetworkCount", 5);
                setValue("ChangeJobGoldPerLv", 500);
                setValue("UnEquipCost",        50);
                setValue("BillingRetryCount",    3);
                setValue("GamePlayWriteTime",    1);
                setValue("TutoialPingSendTime",  30);
                setValue("GamePingSendTime",     60);
                setValue("PVP_INIT_WEEK",        1);
                
                setValue("Max_Equip_Upgrade",   10);
                setValue("MaxUnitBoardTextLen", 150);
                setValue("GochiriMisionOn",        1);
                setValue("REVIVAL_TIME_1_FACTOR",   1.0f);
                setValue("REVIVAL_TIME_2_FACTOR",   1.0f);
                setValue("REVIVAL_TIME_3_FACTOR",   1.0f);
                setValue("REVIVAL_TIME_4_FACTOR",   1.0f);
                setValue("REVIVAL_TIME_5_FACTOR",   1.0f);

                setValue("BAT_SCROLL_FACTOR_GLOBAL", 0.34f);
                setValue("LEVEL_UP_GEM_BOX_FACTOR_GLOBAL", 600);

                setValue("MAIN_CHAR_ACQ_EXP_FACTOR_GLOBAL", 0.8f);
                setValue("ADVENTURE_GOLD_FACTOR_GLOBAL", 0.8f);
                setValue("ANTENNA_TREE_BASIC_FACTOR", 1);
                setValue("MONSTER_EXP_FACTOR", 0.8f);
                setValue("CUBE_COUNT_LEGEND_FACTOR", 0.5f);
                setValue("CUBE_COUNT_HELL_FACTOR", 0.5f);
                setValue("ANTENNA_TREE_ADS_GEM_FACTOR", 30);

                setValue("TOMB_DAILY_MAX_FACTOR", 5);

                setValue("SHOW_FRAG_ON_CHAT", 1);
                setValue("IntimacyRankRefreshTime", 1);
                setValue("INPUT_BLOCK_ON_TUTORIAL", 1);
                setValue("BuyGemBonusOn", 1);
                setValue("UseGemEventOn", 1);
                setValue("UseGemEventStartDate", "2018-10-15 12:00:00");
                // Read as minutes, 10080 is seven days and the repeat value of 20160 is fourteen
                // days.
                setValue("UseGemEventApplyMinute", 10080);
                setValue("UseGemEventRefeatMinute", 20160);
                setValue("UseOrichalconItemOn", 1);

                setValue("IsPauseFunctionOn", 0);

                setValue("ColosseumOpponentCount", 3);

                // 뱀파이어축제 사용여부.
                setValue("UseHalloweenEventOn", 1);

                setValue("COLOSSEUM_INIT_WEEK", 1);
                setValue("COLOSSEUM_INIT_HOUR", 12);        // 일단 초기화 시간 12시
                setValue("COLOSSEUM_INIT_MINUTE", 0);
                setValue("COLOSSEUM_MAINTENANCE_TIME", 600);
                setValue("COLOSSEUM_DEFENSE_DAILY_LIMIT", 5);   // 하루에 받을 수 있는 방어 보상 수

                // 몬스터가 상점링크가 되어있지만 데이터테이블상에 아이템이 없을경우 드랍되는 빈도수 가중치 (단위:퍼센트)
                // 이 수치를 높일경우 몬스터의 드랍빈도수도 같이 올라감 낮출경우 같이 낮아짐
                setValue("MonItemDropFactor1", 1.0f);

                // MonItemDropFactor1에 의해 드랍빈도수가 적용된 후 드랍된 아이템이 몬스터가 링크할시 사용되는 가중치 (단위:퍼센트)
                // 이 수치를 낮출경우 아이템의 종류는 다양해지지만 드랍빈도수 자체는 낮아짐
                setValue("MonItemDropFactor2", 1.0f);

                // 몬스터의 아이템드랍OK. 현재는 shop테이블의 막타로직에만 적용됨.
                setValue("MonItemDropFactor_OK", 1.0f);

                setValue("MaxUnitLevel", 200);

                // 콜로세움 유닛 카운트
                setValue("Max_Colosseum_Unit", 6);

                // 콜로세움 유닛 덱 카운트
                setValue("Max_Colosseum_Deck", 7);

                // 핼러윈 이벤트 UI 유지일
                setValue("HalloweenEventUIMaintainDay", 7);

                setValue("DarknessModeField2_Open", 1);

                setValue("UnitExceptIDList", "");
            }
        }

        /// <summary>
        /// Order matters here. Table rows go in first with Add, so a key repeated within or across
        /// the eight tables throws ArgumentException, which skips RegistData and leaves m_isLoaded
        /// false. After the tables load, RegistData lays the built-in values on top of them.
        /// </summary>
        public void LoadData()
        {
            // This check runs outside the lock, and ClearData then takes the lock itself.
            if (m_isLoaded)
            {
                ClearData();
            }
            lock (thisLock)
            {
                // Each loop calls GetCount on every pass and reads rows by position. The
                // field_Common rows use _str_ID for the key, while the other seven tables use
                // _strID.
                for (int i=0; i<AssetManager.Instance.character_Common.GetCount(); i++)
                {
                    T_Character_Common  _tbData = AssetManager.Instance.character_Common[i];
                    m_paramList.Add(_tbData._strID, _tbData._value.ToString());
                }
                for (int i = 0; i < AssetManager.Instance.field_Common.GetCount(); i++)
                {
                    T_Field_Common _tbData = AssetManager.Instance.field_Common[i];
                    m_paramList.Add(_tbData._str_ID, _tbData._value.ToString());
                }
                for (int i = 0; i < AssetManager.Instance.battle_Common.GetCount(); i++)
                {
                    T_Battle_Common _tbData = AssetManager.Instance.battle_Common[i];
                    m_paramList.Add(_tbData._strID, _tbData._value.ToString());
                }
                for (int i = 0; i < AssetManager.Instance.scout_Common.GetCount(); i++)
                {
                    T_Scout_Common _tbData = AssetManager.Instance.scout_Common[i];
                    m_paramList.Add(_tbData._strID, _tbData._value.ToString());
                }
                for (int i = 0; i < AssetManager.Instance.event_Common.GetCount(); i++)
                {
                    T_Event_Common _tbData = AssetManager.Instance.event_Common[i];
                    m_paramList.Add(_tbData._strID, _tbData._value.ToString());
                }
                for (int i = 0; i < AssetManager.Instance.shop_Common.GetCount(); i++)
                {
                    T_Shop_Common _tbData = AssetManager.Instance.shop_Common[i];
                    m_paramList.Add(_tbData._strID, _tbData._value.ToString());
                }
                for (int i = 0; i < AssetManager.Instance.pvp_common.GetCount(); i++)
                {
                    T_PVP_Common _tbData = AssetManager.Instance.pvp_common[i];
                    m_paramList.Add(_tbData._strID, _tbData._value.ToString());
                }
                for (int i = 0; i < AssetManager.Instance.item_Common.GetCount(); i++)
                {
                    T_Item_Common _tbData = AssetManager.Instance.item_Common[i];
                    m_paramList.Add(_tbData._strID, _tbData._value.ToString());
                }
            }
            // RegistData runs after the lock is released and takes the lock again on its own.
            RegistData();
            m_isLoaded = true;
        }
        /// <summary>
        /// A missing key returns string.Empty and is not added, so this overload cannot tell a
        /// missing key from a value stored as empty text.
        /// </summary>
        public string Get(string _key)
        {
            if (m_paramList.ContainsKey(_key))
            {
                return m_paramList[_key];
            }
            return string.Empty;
        }
        /// <summary>
        /// On a miss, this stores the default through Set so later lookups find it, then returns
        /// the default's text. _default must not be null, because both Set and the return call
        /// ToString on it.
        /// </summary>
        public string Get(string _key, object _default)
        {
            if (m_paramList.ContainsKey(_key))
            {
                return m_paramList[_key];
            }
            Set(_key, _default);
            return _default.ToString();
        }
        /// <summary>
        /// Converts either the stored text or the newly stored default with the ToInt extension, so
        /// a miss also leaves the default in the table.
        /// </summary>
        public int GetInt(string _key, object _default)
        {
            return Get(_key, _default).ToInt();
        }
        /// <summary>
        /// Returns the live dictionary itself, so any change a caller makes shows up in every later
        /// Get.
        /// </summary>
        public Dictionary<string, string> GetList()
        {
            return m_paramList;
        }
        public void Set(string _key, object _value)
        {
            lock (thisLock)
            {
                setValue(_key, _value);
            }
        }

        /// <summary>
        /// Both callers hold thisLock around this method. It replaces the value when the key exists
        /// and adds it otherwise, so unlike the Add calls in LoadData it accepts keys that are
        /// already present.
        /// </summary>
        private void setValue(string _key, object _value)
        {
            if (m_paramList.ContainsKey(_key))
            {
                m_paramList[_key] = _value.ToString();
            }
            else
            {
                m_paramList.Add(_key, _value.ToString());
            }
        }


    }
}
