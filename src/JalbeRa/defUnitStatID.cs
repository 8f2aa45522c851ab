/*
 * Maps unit stat names to int IDs and sorts those IDs into battle and non-battle stats. GetTypeID
 * turns a stat name, or a friendship option row's _option_type, into its constant. The Element and
 * Reserch helpers translate prefixed names into stat names so their results can be passed to
 * GetTypeID. IsBattleStatType works on the resulting IDs, and every ID it does not exclude counts
 * as a battle stat.
 */
namespace JalbeRa
{
	public static class defUnitStatID
	{
		/// <summary>
		/// IDs run from 1 to 35 in declaration order, with None as 0. Max (36) is one past the last
		/// ID and has no name case in GetTypeID.
		/// </summary>
		public const int None = 0;
		public const int ALL_STAT_UP		= 1;
		public const int STR_UP				= 2;
		public const int AGI_UP				= 3;
		public const int INT_UP				= 4;
		public const int COUNTER_UP			= 5;
		public const int EXP_UP				= 6;
		public const int HP_RECOVERY		= 7;
		public const int MP_RECOVERY		= 8;
		public const int SPEED_UP			= 9;
		public const int MAX_HP_UP			= 10;
		public const int MAX_MP_UP			= 11;
		public const int ATK_UP				= 12;
		public const int ACC_UP				= 13;
		public const int CRI_UP				= 14;
		public const int DEF_UP				= 15;
		public const int EVA_UP				= 16;
		public const int MD_UP				= 17;
		public const int ALL_STAT_UP_PCT	= 18;
		public const int BAT_SCROLL_RECOVERY= 19;
		public const int GOLD_UP			= 20;
		public const int GOLD_SAVE			= 21;
		public const int DROP_UP			= 22;
		public const int POTION_UP			= 23;
		public const int COST_DOWN			= 24;
		public const int MAX_SEARCH_CRYSTAL_UP = 25;
		public const int REDUCE_TORCH_VALUE	= 26;
		public const int INCREASE_MAGIC_DAMAGE= 27;
		public const int REDUCE_PVP_DAMAGE	= 28;
		public const int MAIN_CHA_MAX_LV	= 29;
		public const int RECOVER_VALUE_HP_UP= 30;
		public const int ATK_UP_PCT			= 31;
		public const int DEF_UP_PCT			= 32;
		public const int MAX_HP_UP_PCT		= 33;
		public const int CHARACTER_SLOT_UP	= 34;
		public const int DEF_UP_BY_INT_100	= 35;
		public const int Max				= 36;

		/// <summary>
		/// Matches the constant's own name exactly and with case. Example: "ATK_UP" gives 12, while
		/// "atk_up", null or an unknown name gives None (0).
		/// </summary>
		static public int GetTypeID( string _strType )
		{
			switch ( _strType )
			{
			case "ALL_STAT_UP":					return ALL_STAT_UP;
			case "STR_UP":						return STR_UP;
			case "AGI_UP":						return AGI_UP;
			case "INT_UP":						return INT_UP;
			case "COUNTER_UP":					return COUNTER_UP;	
			case "EXP_UP":						return EXP_UP;	
			case "HP_RECOVERY":					return HP_RECOVERY;
			case "MP_RECOVERY":					return MP_RECOVERY;
			case "SPEED_UP":					return SPEED_UP;	
			case "MAX_HP_UP":					return MAX_HP_UP;
			case "MAX_MP_UP":					return MAX_MP_UP;
			case "ATK_UP":						return ATK_UP;
			case "ACC_UP":						return ACC_UP;
			case "CRI_UP":						return CRI_UP;
			case "DEF_UP":						return DEF_UP;
			case "EVA_UP":						return EVA_UP;
			case "MD_UP":						return MD_UP;
			case "ALL_STAT_UP_PCT":				return ALL_STAT_UP_PCT;
			case "BAT_SCROLL_RECOVERY":			return BAT_SCROLL_RECOVERY;
			case "GOLD_UP":						return GOLD_UP;
			case "GOLD_SAVE":					return GOLD_SAVE;
			case "DROP_UP":						return DROP_UP;
			case "POTION_UP":					return POTION_UP;
			case "COST_DOWN":					return COST_DOWN;
			case "MAX_SEARCH_CRYSTAL_UP":		return MAX_SEARCH_CRYSTAL_UP;
			case "REDUCE_TORCH_VALUE":			return REDUCE_TORCH_VALUE;
			case "INCREASE_MAGIC_DAMAGE":		return INCREASE_MAGIC_DAMAGE;
			case "REDUCE_PVP_DAMAGE":			return REDUCE_PVP_DAMAGE;
			case "MAIN_CHA_MAX_LV":				return MAIN_CHA_MAX_LV;
			case "RECOVER_VALUE_HP_UP":			return RECOVER_VALUE_HP_UP;
			case "ATK_UP_PCT":					return ATK_UP_PCT;
			case "DEF_UP_PCT":					return DEF_UP_PCT;
			case "MAX_HP_UP_PCT":				return MAX_HP_UP_PCT;
			case "CHARACTER_SLOT_UP":			return CHARACTER_SLOT_UP;
			case "DEF_UP_BY_INT_100":			return DEF_UP_BY_INT_100;
			}

			return None;
		}
		
		/// <summary>
		/// Any ID not listed counts as a battle stat, including Max, negative and unknown values.
		/// </summary>
		public static bool IsBattleStatType( int _statID )
		{
			// 베이스 스텟이 아닌 항목은 배틀 스텟에 적용되지 않도록 하기 위한 코드
			switch ( _statID )
			{
			// Fourteen IDs return false here: None plus thirteen economy, recovery or limit stats.
			// Examples: GOLD_UP (20) gives false, while ATK_UP (12) and REDUCE_PVP_DAMAGE (28)
			// fall through and give true.
			case EXP_UP:
			case HP_RECOVERY:
			case MP_RECOVERY:
			case None:
			case BAT_SCROLL_RECOVERY:
			case GOLD_UP:
			case GOLD_SAVE:
			case DROP_UP:
			case POTION_UP:
			case COST_DOWN:
			case MAX_SEARCH_CRYSTAL_UP:
			case REDUCE_TORCH_VALUE:
			case MAIN_CHA_MAX_LV:
			case CHARACTER_SLOT_UP:
				return false;
			}

			return true;
		}

		/// <summary>
		/// Maps eight ELEMENT_ names to stat names; the HP and MP ones map to MAX_HP_UP and
		/// MAX_MP_UP. Any other name gives string.Empty, which matches no case in GetTypeID and so
		/// becomes None.
		/// </summary>
		public static string GetStrTypeFromElement( string _strType )
		{
			switch( _strType )
			{
			case "ELEMENT_HP_UP": return "MAX_HP_UP";
			case "ELEMENT_MP_UP": return "MAX_MP_UP";
			case "ELEMENT_ATK_UP": return "ATK_UP";
			case "ELEMENT_DEF_UP": return "DEF_UP";
			case "ELEMENT_EVA_UP": return "EVA_UP";
			case "ELEMENT_ACC_UP": return "ACC_UP";
			case "ELEMENT_MD_UP": return "MD_UP";
			case "ELEMENT_CRI_UP": return "CRI_UP";
			}

			return string.Empty;
		}

		/// <summary>
		/// Most research names drop the RESEARCH_ prefix, some keep their full name, and several
		/// map to the same stat. Examples: RESEARCH_ATK_UP and RESEARCH_ATK_UP_ARCHER both give
		/// "ATK_UP", and RESEARCH_KING gives "MAIN_CHA_MAX_LV". Unknown names give string.Empty.
		/// </summary>
		public static string GetStrTypeFromReserch( string _strType )
		{
			switch( _strType )
			{
			case "RESEARCH_GOLD_SAVE": return "RESEARCH_GOLD_SAVE";	
			case "RESEARCH_ACC_UP": return "ACC_UP";
			case "RESEARCH_ATK_UP": return "ATK_UP";	
			case "RESEARCH_STR_UP": return "STR_UP";	
			case "RESEARCH_AGI_UP": return "AGI_UP";	
			case "RESEARCH_INT_UP": return "INT_UP";	
			case "RESEARCH_MAX_HP_UP": return "MAX_HP_UP";
			case "RESEARCH_MAX_MP_UP": return "MAX_MP_UP";
			case "RESEARCH_DEF_UP": return "DEF_UP";	
			case "RESEARCH_MD_UP": return "MD_UP";	
			case "RESEARCH_EVA_UP": return "EVA_UP";	
			case "RESEARCH_CRI_UP": return "CRI_UP";	
			case "RESEARCH_GOLD_UP": return "GOLD_UP";	
			case "RESEARCH_EXP_UP" : return "EXP_UP";	
			case "RESEARCH_DROP_UP" : return "RESEARCH_DROP_UP";
			case "RESEARCH_POTION_UP" : return "RESEARCH_POTION_UP";
			case "RESEARCH_COST_DOWN" : return "RESEARCH_COST_DOWN";
			case "RESEARCH_HP_RECOVERY_END_KNIGHT": return "HP_RECOVERY";
			case "RESEARCH_ALL_STAT_UP_MAGICIAN": return "ALL_STAT_UP";
			case "RESEARCH_ATK_UP_ARCHER": return "ATK_UP";	
			case "RESEARCH_KING": return "MAIN_CHA_MAX_LV";	
			}

			return string.Empty;
		}

		/// <summary>
		/// A null row gives 0, the same value as None. Otherwise the row's _option_type string goes
		/// through the name lookup, so an unknown option type also gives None.
		/// </summary>
		public static int GetTypeID( GameAsset.T_Character_Friendship_Option_Type _assetData )
		{
			if (null == _assetData)
				return 0;

			return GetTypeID(_assetData._option_type);
		}
	}
}
