/*
 * Builds all data tables in one constructor, in three passes. First it creates each typed helper,
 * then it has each one register its built-in rows, and finally it reads JSON tables through
 * LoadTable. Each generic AssetHelper table gets a fresh helper per file. item_Equip_Info,
 * field_Monster and monster_Box are passed in instead, so their file text goes through SetJsonList
 * on the same object that already holds the built-in rows. Other code reads the public fields once
 * Instance has been built.
 */
using UnityEngine;

namespace GameAsset
{
	/// <summary>
	/// Every data table of the game, loaded once when Instance is first read: each helper gets its
	/// built-in rows, and the other tables (and helpers with no built-in rows) get theirs from
	/// Resources/Table/&lt;row&gt;.json.
	/// Its constructor must not read VGConfig, whose constructor reads these tables.
	/// </summary>
	public class AssetManager : HFramework.Singleton<AssetManager>
	{
		/// <summary>
		/// Typed helpers, one per table; each is created in the constructor and then fills its own
		/// rows in RegistryDefaultData.
		/// </summary>
		public T_Party_Research_Info_Helper party_Research;
		public T_Scout_Common_Helper scout_Common;
		public T_Scout_Hire_Cost_Helper scout_Hire_Cost;
		public T_Scout_Info_Helper scout_Info;
		public T_Scout_Nego_Bonus_Helper scout_Nego_Bonus;
		public T_Camp_Consume_Gem_Ranking_Helper consume_Gem_Ranking;
		public T_Camp_Consume_Gem_Reward_Helper consume_Gem_Reward;
		public T_Camp_Craft_Item_Helper craft_Item;
		public T_Camp_Darkness_Chest_Open_Helper darkness_Chest_Open;
		public T_Camp_Darkness_Chest_Reward_Helper darkness_Chest_Reward;
		public T_Camp_Dino_Helper camp_Dino;
		public T_Camp_Hunting_Event_Monster_Helper hunting_Event_Monster;
		public T_Camp_Hunting_Event_Reward_Helper hunting_Event_Reward;
		public T_Camp_Stash_Helper camp_Stash;
		public T_Camp_Survival_Battle_Ban_Helper survival_Battle_Ban;
		public T_Camp_Wagon_Helper camp_Wagon;
		public T_Character_Skin_Info_Helper character_skin;
		public T_Character_Thirst_Common_Helper thirst_Common;
		public T_Character_Thirst_Info_Helper thirst_Info;
		public T_Character_Unsealing_Helper character_Unsealing;
		public T_Dungeon_Creation_Helper dungeon_Creation;
		public T_Dungeon_Wave_Info_Helper dungeon_Wave_Info;
		public T_Field_Cube_Reward_Helper cube_Reward;
		public T_Field_Info_Helper field_Info;
		public T_Field_Map_Object_Box_Helper map_Object_Box;
		public T_Field_Map_Object_Helper map_Object;
		public T_Field_Monster_Box_Helper monster_Box;
		public T_Field_Monster_Helper field_Monster;
		public T_Field_Zone_Info_Helper zoneInfo;
		public T_ID_Define_Helper id_Define;
		public T_Item_Box_Helper item_Box;
		public T_Item_Common_Helper item_Common;
		public T_Item_Equip_Info_Helper item_Equip_Info;
		public T_Item_Equip_Skill_Box_Helper item_Equip_Skill_Box;
		public T_Item_Equip_Type_Helper item_Equip_Type;
		public T_Item_Equip_Upgrade_Helper item_Equip_Upgrade;
		public T_Story_Trigger_Table_Helper story_Trigger;
		public T_Tutorial_Talk_Table_Helper tutorial_Talk;

		/// <summary>
		/// Generic tables whose rows come only from Resources/Table files. Every one of these
		/// fields is assigned in the constructor, and a field stays an empty helper when its file
		/// text is empty.
		/// </summary>
		public AssetHelper<T_Character_Common> character_Common;
		public AssetHelper<T_Field_Common> field_Common;
		public AssetHelper<T_Battle_Common> battle_Common;
		public AssetHelper<T_Event_Common> event_Common;
		public AssetHelper<T_Shop_Common> shop_Common;
		public AssetHelper<T_PVP_Common> pvp_common;
		public AssetHelper<T_Character_Info> character_Info;
		public AssetHelper<T_Character_Job_Info> character_Job;
		public AssetHelper<T_Character_Box> character_Box;
		public AssetHelper<T_Skill_Info> skill_Info;
		public AssetHelper<T_Item_Equip_Box> item_Equip_Box;
		public AssetHelper<T_Field_Mart_Bachiri> mart_Bachiri;
		public AssetHelper<T_Field_Mart_Chochiri> mart_Chochiri;
		public AssetHelper<T_Field_Mart_slot1> mart_Slot1;
		public AssetHelper<T_Field_Mart_slot2> mart_Slot2;
		public AssetHelper<T_Achievement_Gochiri_Mission> gochiri_Mission;
		public AssetHelper<T_Camp_Coffin> camp_coffin;
		public AssetHelper<T_Camp_Coffin_Slot> coffinUnlock;
		public AssetHelper<T_Achievement_Type> achieve_Type;
		public AssetHelper<T_Field_Trap_Box> trap_box;
		public AssetHelper<T_Character_Dismissal_Reward> character_Dismissal;
		public AssetHelper<T_Item_Material_Info> item_Material_Info;
		public AssetHelper<T_Character_Acq_Exp> character_Acq_Exp;

		public AssetManager()
		{
			// Every helper exists before any registration or file load starts.
			party_Research = new T_Party_Research_Info_Helper();
			scout_Common = new T_Scout_Common_Helper();
			scout_Hire_Cost = new T_Scout_Hire_Cost_Helper();
			scout_Info = new T_Scout_Info_Helper();
			scout_Nego_Bonus = new T_Scout_Nego_Bonus_Helper();
			consume_Gem_Ranking = new T_Camp_Consume_Gem_Ranking_Helper();
			consume_Gem_Reward = new T_Camp_Consume_Gem_Reward_Helper();
			craft_Item = new T_Camp_Craft_Item_Helper();
			darkness_Chest_Open = new T_Camp_Darkness_Chest_Open_Helper();
			darkness_Chest_Reward = new T_Camp_Darkness_Chest_Reward_Helper();
			camp_Dino = new T_Camp_Dino_Helper();
			hunting_Event_Monster = new T_Camp_Hunting_Event_Monster_Helper();
			hunting_Event_Reward = new T_Camp_Hunting_Event_Reward_Helper();
			camp_Stash = new T_Camp_Stash_Helper();
			survival_Battle_Ban = new T_Camp_Survival_Battle_Ban_Helper();
			camp_Wagon = new T_Camp_Wagon_Helper();
			character_skin = new T_Character_Skin_Info_Helper();
			thirst_Common = new T_Character_Thirst_Common_Helper();
			thirst_Info = new T_Character_Thirst_Info_Helper();
			character_Unsealing = new T_Character_Unsealing_Helper();
			dungeon_Creation = new T_Dungeon_Creation_Helper();
			dungeon_Wave_Info = new T_Dungeon_Wave_Info_Helper();
			cube_Reward = new T_Field_Cube_Reward_Helper();
			field_Info = new T_Field_Info_Helper();
			map_Object_Box = new T_Field_Map_Object_Box_Helper();
			map_Object = new T_Field_Map_Object_Helper();
			monster_Box = new T_Field_Monster_Box_Helper();
			field_Monster = new T_Field_Monster_Helper();
			zoneInfo = new T_Field_Zone_Info_Helper();
			id_Define = new T_ID_Define_Helper();
			item_Box = new T_Item_Box_Helper();
			item_Common = new T_Item_Common_Helper();
			item_Equip_Info = new T_Item_Equip_Info_Helper();
			item_Equip_Skill_Box = new T_Item_Equip_Skill_Box_Helper();
			item_Equip_Type = new T_Item_Equip_Type_Helper();
			item_Equip_Upgrade = new T_Item_Equip_Upgrade_Helper();
			story_Trigger = new T_Story_Trigger_Table_Helper();
			tutorial_Talk = new T_Tutorial_Talk_Table_Helper();

			// RegistryDefaultData runs exactly once per helper, in field order. The three helpers
			// reused by LoadTable below get their file text only after this pass.
			party_Research.RegistryDefaultData();
			scout_Common.RegistryDefaultData();
			scout_Hire_Cost.RegistryDefaultData();
			scout_Info.RegistryDefaultData();
			scout_Nego_Bonus.RegistryDefaultData();
			consume_Gem_Ranking.RegistryDefaultData();
			consume_Gem_Reward.RegistryDefaultData();
			craft_Item.RegistryDefaultData();
			darkness_Chest_Open.RegistryDefaultData();
			darkness_Chest_Reward.RegistryDefaultData();
			camp_Dino.RegistryDefaultData();
			hunting_Event_Monster.RegistryDefaultData();
			hunting_Event_Reward.RegistryDefaultData();
			camp_Stash.RegistryDefaultData();
			survival_Battle_Ban.RegistryDefaultData();
			camp_Wagon.RegistryDefaultData();
			character_skin.RegistryDefaultData();
			thirst_Common.RegistryDefaultData();
			thirst_Info.RegistryDefaultData();
			character_Unsealing.RegistryDefaultData();
			dungeon_Creation.RegistryDefaultData();
			dungeon_Wave_Info.RegistryDefaultData();
			cube_Reward.RegistryDefaultData();
			field_Info.RegistryDefaultData();
			map_Object_Box.RegistryDefaultData();
			map_Object.RegistryDefaultData();
			monster_Box.RegistryDefaultData();
			field_Monster.RegistryDefaultData();
			zoneInfo.RegistryDefaultData();
			id_Define.RegistryDefaultData();
			item_Box.RegistryDefaultData();
			item_Common.RegistryDefaultData();
			item_Equip_Info.RegistryDefaultData();
			item_Equip_Skill_Box.RegistryDefaultData();
			item_Equip_Type.RegistryDefaultData();
			item_Equip_Upgrade.RegistryDefaultData();
			story_Trigger.RegistryDefaultData();
			tutorial_Talk.RegistryDefaultData();

			// Resources.Load takes a path relative to a Resources folder, without the file
			// extension. The name string must therefore match the file name exactly, and a file
			// moved out of Resources/Table is not found.
			character_Common = LoadTable<T_Character_Common>("T_Character_Common");
			field_Common = LoadTable<T_Field_Common>("T_Field_Common");
			battle_Common = LoadTable<T_Battle_Common>("T_Battle_Common");
			event_Common = LoadTable<T_Event_Common>("T_Event_Common");
			shop_Common = LoadTable<T_Shop_Common>("T_Shop_Common");
			pvp_common = LoadTable<T_PVP_Common>("T_PVP_Common");
			character_Info = LoadTable<T_Character_Info>("T_Character_Info");
			// character_Job is filled from T_Character_Job_Info, so when tracing a table, go by
			// the file name and not the field name.
			character_Job = LoadTable<T_Character_Job_Info>("T_Character_Job_Info");
			character_Box = LoadTable<T_Character_Box>("T_Character_Box");
			skill_Info = LoadTable<T_Skill_Info>("T_Skill_Info");
			// The helper is passed in rather than replaced, so the field keeps the object that
			// registered built-in rows. The return value is that same object and is not needed
			// here.
			LoadTable("T_Item_Equip_Info", item_Equip_Info);
			item_Equip_Box = LoadTable<T_Item_Equip_Box>("T_Item_Equip_Box");
			mart_Bachiri = LoadTable<T_Field_Mart_Bachiri>("T_Field_Mart_Bachiri");
			mart_Chochiri = LoadTable<T_Field_Mart_Chochiri>("T_Field_Mart_Chochiri");
			mart_Slot1 = LoadTable<T_Field_Mart_slot1>("T_Field_Mart_slot1");
			mart_Slot2 = LoadTable<T_Field_Mart_slot2>("T_Field_Mart_slot2");
			gochiri_Mission = LoadTable<T_Achievement_Gochiri_Mission>("T_Achievement_Gochiri_Mission");
			camp_coffin = LoadTable<T_Camp_Coffin>("T_Camp_Coffin");
			// coffinUnlock holds the T_Camp_Coffin_Slot table; its field name differs from the
			// file name.
			coffinUnlock = LoadTable<T_Camp_Coffin_Slot>("T_Camp_Coffin_Slot");
			achieve_Type = LoadTable<T_Achievement_Type>("T_Achievement_Type");
			character_Dismissal = LoadTable<T_Character_Dismissal_Reward>("T_Character_Dismissal_Reward");
			item_Material_Info = LoadTable<T_Item_Material_Info>("T_Item_Material_Info");
			character_Acq_Exp = LoadTable<T_Character_Acq_Exp>("T_Character_Acq_Exp");
			// Same reuse as item_Equip_Info, for the two monster helpers.
			LoadTable("T_Field_Monster", field_Monster);
			LoadTable("T_Field_Monster_Box", monster_Box);
			// Loaded last, although it is declared among the other generic tables.
			trap_box = LoadTable<T_Field_Trap_Box>("T_Field_Trap_Box");
		}

		/// <summary>
		/// A table whose file is missing or empty has no rows.
		/// </summary>
		private static AssetHelper<T> LoadTable<T>(string name, AssetHelper<T> table = null) where T : class, new()
		{
			// Null, the default, means a new empty helper; otherwise the given helper is filled
			// and returned.
			table = table ?? new AssetHelper<T>();
			TextAsset file = Resources.Load<TextAsset>("Table/" + name);
			// Empty text skips SetJsonList. A new helper then has no rows, and a passed helper
			// keeps only what it already held.
			if (!string.IsNullOrEmpty(file.text))
				table.SetJsonList(file.text);
			// The helper returned is the one passed in, or the new one when none was given.
			return table;
		}
	}
}
