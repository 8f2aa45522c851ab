/*
 * Registers a fixed table of hunting-event monster records and exposes that helper's JSON
 * operations through IAssetHelper. RegistryDefaultData fills the table by calling RegistData once
 * per row. RegistData turns each row's positional values into one T_Camp_Hunting_Event_Monster and
 * passes it to the generic base class through Add. The four explicit IAssetHelper members pass
 * JSON requests straight to the same base class that Add was called on.
 */
using UnityEngine;
using GameAsset;

namespace GameAsset
{
    /// <summary>
    /// Derives from AssetHelper closed over T_Camp_Hunting_Event_Monster, so Add and the JSON
    /// methods called on base work with that asset type. It also implements IAssetHelper
    /// explicitly. It declares no fields, so anything kept by Add lives in the base class.
    /// </summary>
    public class T_Camp_Hunting_Event_Monster_Helper : AssetHelper<T_Camp_Hunting_Event_Monster>, IAssetHelper
    {
        /// <summary>
        /// Chains to the parameterless base constructor and does no work of its own. It does not
        /// itself call RegistryDefaultData, so whether the rows are loaded at construction depends
        /// on the base constructor or on later callers.
        /// </summary>
        public T_Camp_Hunting_Event_Monster_Helper() : base()
        {
        }

        /// <summary>
        /// The 44 arguments are positional and must match the constructor's order. _critical alone
        /// is short. An integer literal converts to it only if it lies within -32768..32767, so a
        /// larger critical value in a row fails to compile instead of wrapping.
        /// </summary>
        public bool RegistData(int ID, int _index, int _is_boss, int _attack_range, int _encounter_range, int _help_range, int _lv, int _movement_index, int _hp, int _mp, int _str, int _agi, int _int, int _atk, int _def, int _accuracy, int _evasion, short _critical, int _magicdef, int _critical_damage, int _skill1_ID, int _skill1_lv, int _skill2_ID, int _skill2_lv, int _skill3_ID, int _skill3_lv, int _acq_exp, int _reward1_drop_permil, string _reward1_type, string _reward1_strID, int _reward1_value, int _reward2_drop_permil, string _reward2_type, string _reward2_strID, int _reward2_value, int _reward3_drop_permil, string _reward3_type, string _reward3_strID, int _reward3_value, int _ok_reward_drop_permil, string _ok_reward_type, string _ok_reward_strID, int _ok_reward_value, string _res_name)
        {
            // Forwards every parameter, in the same order, to the asset constructor. There are 34
            // int parameters and 9 string parameters. The compiler catches a wrong count or a
            // string in an int slot. It does not catch a swap of two neighbours of the same type,
            // such as _hp and _mp or a _type and its _strID, so the asset would silently receive
            // those values in the wrong positions.
            T_Camp_Hunting_Event_Monster newAsset = new T_Camp_Hunting_Event_Monster(ID, _index, _is_boss, _attack_range, _encounter_range, _help_range, _lv, _movement_index, _hp, _mp, _str, _agi, _int, _atk, _def, _accuracy, _evasion, _critical, _magicdef, _critical_damage, _skill1_ID, _skill1_lv, _skill2_ID, _skill2_lv, _skill3_ID, _skill3_lv, _acq_exp, _reward1_drop_permil, _reward1_type, _reward1_strID, _reward1_value, _reward2_drop_permil, _reward2_type, _reward2_strID, _reward2_value, _reward3_drop_permil, _reward3_type, _reward3_strID, _reward3_value, _ok_reward_drop_permil, _ok_reward_type, _ok_reward_strID, _ok_reward_value, _res_name);
            // Passes ID and _index separately to Add, with a constant 0 as the second argument,
            // and returns Add's bool unchanged. RegistData does no validation of its own. In every
            // row below, ID equals 414000 plus _index, for example 414120 = 414000 + 120 and
            // 415024 = 414000 + 1024.
            return base.Add(ID, 0, _index, newAsset);
        }
#region Regist functions
        /// <summary>
        /// Makes 80 RegistData calls in ascending ID order. Each call's bool result is discarded,
        /// so a false result from Add is not noticed here and the remaining rows still run. The
        /// rows form four consecutive blocks of twenty, with _index ranges 120 to 224, 572 to 676,
        /// 1024 to 1128 and 1476 to 1580. Each block reuses the same twenty index offsets, shifted
        /// by 452 per block.
        /// </summary>
        public override void RegistryDefaultData()
        {
            // Read positionally, the first row sets ID 414120, index 120, _is_boss 0,
            // _attack_range 33, _encounter_range 2, _help_range 6, _lv 11, _hp 78, _mp 292,
            // _accuracy 192, _evasion 112, _critical 68 and _acq_exp 75. Then come four reward
            // groups of drop permil, type, strID and value: 345 GOLD_BATTLE "0" 81; 35 ITEM_BOX
            // ITEM_BOX_STAGE_2 1; 250 MATERIAL_BOX HOLLOWEEN_BOX 1; and 5 MATERIAL ELE_Pumpkin_02
            // 1. The last argument is _res_name MON_Pumpkin_02.
            RegistData                (414120,120,0,33,2,6,11,0,78,292,63,85,74,44,2,192,112,68,8,150,311014,1,0,0,0,0,75,345,"GOLD_BATTLE","0",81,35,"ITEM_BOX","ITEM_BOX_STAGE_2",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            // Repeats the previous row's combat stats, but with _attack_range 3, _acq_exp 78 and
            // the _01 material and resource names. Throughout the table _attack_range follows the
            // name suffix: 33 goes with MON_Pumpkin_02 or _03, and 3 goes with _01 or _04. The ok
            // reward's ELE_Pumpkin suffix always matches the _res_name suffix.
            RegistData                (414128,128,0,3,2,6,11,0,78,292,63,85,74,44,2,192,112,68,8,150,311014,1,0,0,0,0,78,345,"GOLD_BATTLE","0",81,35,"ITEM_BOX","ITEM_BOX_STAGE_2",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            // Several columns never change across all 80 rows: _is_boss 0, _encounter_range 2,
            // _help_range 6, _movement_index 0 and _critical_damage 150. Skill 1 is always 311014
            // at level 1, and skills 2 and 3 are always 0. Reward 1 is always GOLD_BATTLE with
            // strID "0". Reward 2's drop is always 35 and reward 3's is always 250. Rewards 2 and
            // 3 and the ok reward always have a value of 1.
            RegistData                (414131,131,0,3,2,6,12,0,82,294,68,92,80,46,2,200,120,73,8,150,311014,1,0,0,0,0,78,345,"GOLD_BATTLE","0",84,35,"ITEM_BOX","ITEM_BOX_STAGE_2",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (414133,133,0,33,2,6,12,0,82,294,68,92,80,46,2,200,120,73,8,150,311014,1,0,0,0,0,79,345,"GOLD_BATTLE","0",82,35,"ITEM_BOX","ITEM_BOX_STAGE_2",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (414135,135,0,3,2,6,12,0,82,294,68,92,80,46,2,200,120,73,8,150,311014,1,0,0,0,0,79,345,"GOLD_BATTLE","0",82,35,"ITEM_BOX","ITEM_BOX_STAGE_2",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (414138,138,0,33,2,6,12,0,82,294,68,92,80,46,2,200,120,73,8,150,311014,1,0,0,0,0,79,345,"GOLD_BATTLE","0",84,35,"ITEM_BOX","ITEM_BOX_STAGE_2",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            // In every row _evasion is exactly 80 less than _accuracy, here 215 − 135. _critical
            // is always the stat just after _evasion, here 84.
            RegistData                (414145,145,0,33,2,6,14,0,90,297,78,106,92,50,3,215,135,84,10,150,311014,1,0,0,0,0,80,345,"GOLD_BATTLE","0",83,35,"ITEM_BOX","ITEM_BOX_STAGE_2",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (414148,148,0,3,2,6,14,0,90,297,78,106,92,50,3,215,135,84,10,150,311014,1,0,0,0,0,80,345,"GOLD_BATTLE","0",83,35,"ITEM_BOX","ITEM_BOX_STAGE_2",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            // This ninth row of the block is the first with ITEM_BOX_STAGE_3. In each block the
            // first eight rows use one stage box and the last twelve use the next, giving 2/3,
            // 7/8, 12/13 and 17/18.
            RegistData                (414156,156,0,33,2,6,13,0,86,295,73,99,86,48,2,207,127,79,9,150,311014,1,0,0,0,0,84,345,"GOLD_BATTLE","0",86,35,"ITEM_BOX","ITEM_BOX_STAGE_3",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (414168,168,0,3,2,6,15,0,94,299,83,113,98,53,3,223,143,90,10,150,311014,1,0,0,0,0,88,345,"GOLD_BATTLE","0",88,35,"ITEM_BOX","ITEM_BOX_STAGE_3",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            // From the eleventh row of each block the names switch from the _01/_02 pair to
            // _03/_04. The rows then strictly alternate between 33 with _03 and 3 with _04, in
            // ascending ID order.
            RegistData                (414187,187,0,33,2,6,18,0,117,318,98,134,116,61,4,252,172,107,13,150,311014,1,0,0,0,0,91,345,"GOLD_BATTLE","0",91,35,"ITEM_BOX","ITEM_BOX_STAGE_3",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (414188,188,0,3,2,6,18,0,117,318,98,134,116,61,4,252,172,107,13,150,311014,1,0,0,0,0,91,345,"GOLD_BATTLE","0",91,35,"ITEM_BOX","ITEM_BOX_STAGE_3",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (414195,195,0,33,2,6,20,0,125,321,108,148,128,66,4,268,188,118,14,150,311014,1,0,0,0,0,92,345,"GOLD_BATTLE","0",93,35,"ITEM_BOX","ITEM_BOX_STAGE_3",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            // _lv does not rise steadily with ID: this row has level 19 right after a level-20
            // row. Each row carries its own stat values rather than deriving them from its
            // position.
            RegistData                (414196,196,0,3,2,6,19,0,121,319,103,141,122,64,4,260,180,112,13,150,311014,1,0,0,0,0,91,345,"GOLD_BATTLE","0",92,35,"ITEM_BOX","ITEM_BOX_STAGE_3",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (414203,203,0,33,2,6,20,0,125,321,108,148,128,66,4,268,188,118,14,150,311014,1,0,0,0,0,92,345,"GOLD_BATTLE","0",93,35,"ITEM_BOX","ITEM_BOX_STAGE_3",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (414204,204,0,3,2,6,21,0,142,337,113,155,134,75,5,284,204,124,15,150,311014,1,0,0,0,0,93,345,"GOLD_BATTLE","0",94,35,"ITEM_BOX","ITEM_BOX_STAGE_3",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (414213,213,0,33,2,6,22,0,146,339,118,162,140,77,5,292,212,129,16,150,311014,1,0,0,0,0,94,345,"GOLD_BATTLE","0",95,35,"ITEM_BOX","ITEM_BOX_STAGE_3",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (414214,214,0,3,2,6,22,0,146,339,118,162,140,77,5,292,212,129,16,150,311014,1,0,0,0,0,94,345,"GOLD_BATTLE","0",95,35,"ITEM_BOX","ITEM_BOX_STAGE_3",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (414223,223,0,33,2,6,22,0,146,339,118,162,140,77,5,292,212,129,16,150,311014,1,0,0,0,0,94,345,"GOLD_BATTLE","0",95,35,"ITEM_BOX","ITEM_BOX_STAGE_3",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (414224,224,0,3,2,6,22,0,146,339,118,162,140,77,5,292,212,129,16,150,311014,1,0,0,0,0,94,345,"GOLD_BATTLE","0",95,35,"ITEM_BOX","ITEM_BOX_STAGE_3",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,5,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            // Start of the second block. _index 572 is 120 + 452, and every later row adds 452 to
            // the matching first-block index (580 = 128 + 452, 676 = 224 + 452). Here reward 1's
            // drop permil falls from 345 to 320, the ok reward's rises from 5 to 10, and the stage
            // boxes become 7 and 8.
            RegistData                (414572,572,0,33,2,6,59,0,436,524,303,421,362,224,19,748,668,336,55,150,311014,1,0,0,0,0,138,320,"GOLD_BATTLE","0",132,35,"ITEM_BOX","ITEM_BOX_STAGE_7",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (414580,580,0,3,2,6,59,0,436,524,303,421,362,224,19,748,668,336,55,150,311014,1,0,0,0,0,138,320,"GOLD_BATTLE","0",132,35,"ITEM_BOX","ITEM_BOX_STAGE_7",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (414583,583,0,3,2,6,61,0,466,546,313,435,374,238,20,791,711,348,59,150,311014,1,0,0,0,0,140,320,"GOLD_BATTLE","0",134,35,"ITEM_BOX","ITEM_BOX_STAGE_7",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (414585,585,0,33,2,6,60,0,441,526,308,428,368,228,19,759,679,342,56,150,311014,1,0,0,0,0,139,320,"GOLD_BATTLE","0",133,35,"ITEM_BOX","ITEM_BOX_STAGE_7",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (414587,587,0,3,2,6,62,0,472,548,318,442,380,242,20,802,722,353,60,150,311014,1,0,0,0,0,141,320,"GOLD_BATTLE","0",135,35,"ITEM_BOX","ITEM_BOX_STAGE_7",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            // This row and the next hold identical stats and names; they differ only in ID and
            // _index (414590 and 414597).
            RegistData                (414590,590,0,33,2,6,62,0,472,548,318,442,380,242,20,802,722,353,60,150,311014,1,0,0,0,0,141,320,"GOLD_BATTLE","0",135,35,"ITEM_BOX","ITEM_BOX_STAGE_7",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (414597,597,0,33,2,6,62,0,472,548,318,442,380,242,20,802,722,353,60,150,311014,1,0,0,0,0,141,320,"GOLD_BATTLE","0",135,35,"ITEM_BOX","ITEM_BOX_STAGE_7",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (414600,600,0,3,2,6,63,0,477,550,323,449,386,245,20,813,733,359,61,150,311014,1,0,0,0,0,143,320,"GOLD_BATTLE","0",136,35,"ITEM_BOX","ITEM_BOX_STAGE_7",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            // ITEM_BOX_STAGE_8 starts here, again at the ninth row of its block.
            RegistData                (414608,608,0,33,2,6,63,0,477,550,323,449,386,245,20,813,733,359,61,150,311014,1,0,0,0,0,143,320,"GOLD_BATTLE","0",136,35,"ITEM_BOX","ITEM_BOX_STAGE_8",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (414620,620,0,3,2,6,65,0,488,555,333,463,398,252,21,836,756,370,63,150,311014,1,0,0,0,0,146,320,"GOLD_BATTLE","0",138,35,"ITEM_BOX","ITEM_BOX_STAGE_8",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (414639,639,0,33,2,6,69,0,532,583,353,491,422,274,24,905,825,392,69,150,311014,1,0,0,0,0,149,320,"GOLD_BATTLE","0",142,35,"ITEM_BOX","ITEM_BOX_STAGE_8",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (414640,640,0,3,2,6,68,0,526,580,348,484,416,271,23,893,813,387,68,150,311014,1,0,0,0,0,149,320,"GOLD_BATTLE","0",141,35,"ITEM_BOX","ITEM_BOX_STAGE_8",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (414647,647,0,33,2,6,70,0,537,585,358,498,428,278,24,916,836,398,70,150,311014,1,0,0,0,0,151,320,"GOLD_BATTLE","0",143,35,"ITEM_BOX","ITEM_BOX_STAGE_8",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (414648,648,0,3,2,6,69,0,532,583,353,491,422,274,24,905,825,392,69,150,311014,1,0,0,0,0,149,320,"GOLD_BATTLE","0",142,35,"ITEM_BOX","ITEM_BOX_STAGE_8",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (414655,655,0,33,2,6,71,0,565,605,363,505,434,290,25,953,873,404,73,150,311014,1,0,0,0,0,152,320,"GOLD_BATTLE","0",144,35,"ITEM_BOX","ITEM_BOX_STAGE_8",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (414656,656,0,3,2,6,71,0,565,605,363,505,434,290,25,953,873,404,73,150,311014,1,0,0,0,0,152,320,"GOLD_BATTLE","0",144,35,"ITEM_BOX","ITEM_BOX_STAGE_8",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (414665,665,0,33,2,6,71,0,565,605,363,505,434,290,25,953,873,404,73,150,311014,1,0,0,0,0,152,320,"GOLD_BATTLE","0",144,35,"ITEM_BOX","ITEM_BOX_STAGE_8",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (414666,666,0,3,2,6,72,0,571,608,368,512,440,293,25,965,885,409,74,150,311014,1,0,0,0,0,154,320,"GOLD_BATTLE","0",145,35,"ITEM_BOX","ITEM_BOX_STAGE_8",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (414675,675,0,33,2,6,72,0,571,608,368,512,440,293,25,965,885,409,74,150,311014,1,0,0,0,0,154,320,"GOLD_BATTLE","0",145,35,"ITEM_BOX","ITEM_BOX_STAGE_8",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (414676,676,0,3,2,6,73,0,577,610,373,519,446,297,25,977,897,415,75,150,311014,1,0,0,0,0,155,320,"GOLD_BATTLE","0",146,35,"ITEM_BOX","ITEM_BOX_STAGE_8",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,10,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            // Start of the third block, offset 904 from the first (1024 = 120 + 904). Reward 1's
            // drop permil is 225, the ok reward's is 15, and the stage boxes are 12 and 13.
            // _accuracy and _evasion now exceed 1000, which int parameters hold without concern.
            RegistData                (415024,1024,0,33,2,6,109,0,986,847,553,771,662,517,47,1672,1592,616,135,150,311014,1,0,0,0,0,196,225,"GOLD_BATTLE","0",182,35,"ITEM_BOX","ITEM_BOX_STAGE_12",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (415032,1032,0,3,2,6,110,0,993,850,558,778,668,522,47,1687,1607,622,136,150,311014,1,0,0,0,0,199,225,"GOLD_BATTLE","0",183,35,"ITEM_BOX","ITEM_BOX_STAGE_12",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (415035,1035,0,3,2,6,111,0,1029,874,563,785,674,539,48,1740,1660,628,140,150,311014,1,0,0,0,0,200,225,"GOLD_BATTLE","0",184,35,"ITEM_BOX","ITEM_BOX_STAGE_12",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (415037,1037,0,33,2,6,110,0,993,850,558,778,668,522,47,1687,1607,622,136,150,311014,1,0,0,0,0,199,225,"GOLD_BATTLE","0",183,35,"ITEM_BOX","ITEM_BOX_STAGE_12",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (415039,1039,0,3,2,6,112,0,1036,877,568,792,680,543,49,1755,1675,633,142,150,311014,1,0,0,0,0,201,225,"GOLD_BATTLE","0",185,35,"ITEM_BOX","ITEM_BOX_STAGE_12",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (415042,1042,0,33,2,6,112,0,1036,877,568,792,680,543,49,1755,1675,633,142,150,311014,1,0,0,0,0,201,225,"GOLD_BATTLE","0",185,35,"ITEM_BOX","ITEM_BOX_STAGE_12",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (415049,1049,0,33,2,6,113,0,1044,880,573,799,686,548,49,1769,1689,639,143,150,311014,1,0,0,0,0,201,225,"GOLD_BATTLE","0",186,35,"ITEM_BOX","ITEM_BOX_STAGE_12",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (415052,1052,0,3,2,6,112,0,1036,877,568,792,680,543,49,1755,1675,633,142,150,311014,1,0,0,0,0,201,225,"GOLD_BATTLE","0",185,35,"ITEM_BOX","ITEM_BOX_STAGE_12",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            // ITEM_BOX_STAGE_13 begins at this ninth row of the third block, matching the
            // eight-then-twelve split.
            RegistData                (415060,1060,0,33,2,6,114,0,1051,884,578,806,692,553,50,1784,1704,644,144,150,311014,1,0,0,0,0,202,225,"GOLD_BATTLE","0",187,35,"ITEM_BOX","ITEM_BOX_STAGE_13",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (415072,1072,0,3,2,6,115,0,1058,887,583,813,698,557,50,1799,1719,650,145,150,311014,1,0,0,0,0,205,225,"GOLD_BATTLE","0",188,35,"ITEM_BOX","ITEM_BOX_STAGE_13",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (415091,1091,0,33,2,6,118,0,1110,918,598,834,716,584,53,1884,1804,667,153,150,311014,1,0,0,0,0,209,225,"GOLD_BATTLE","0",191,35,"ITEM_BOX","ITEM_BOX_STAGE_13",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (415092,1092,0,3,2,6,118,0,1110,918,598,834,716,584,53,1884,1804,667,153,150,311014,1,0,0,0,0,209,225,"GOLD_BATTLE","0",191,35,"ITEM_BOX","ITEM_BOX_STAGE_13",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (415099,1099,0,33,2,6,120,0,1125,924,608,848,728,594,53,1914,1834,678,155,150,311014,1,0,0,0,0,210,225,"GOLD_BATTLE","0",193,35,"ITEM_BOX","ITEM_BOX_STAGE_13",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (415100,1100,0,3,2,6,119,0,1117,921,603,841,722,589,53,1899,1819,672,154,150,311014,1,0,0,0,0,209,225,"GOLD_BATTLE","0",192,35,"ITEM_BOX","ITEM_BOX_STAGE_13",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (415107,1107,0,33,2,6,120,0,1125,924,608,848,728,594,53,1914,1834,678,155,150,311014,1,0,0,0,0,210,225,"GOLD_BATTLE","0",193,35,"ITEM_BOX","ITEM_BOX_STAGE_13",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (415108,1108,0,3,2,6,120,0,1125,924,608,848,728,594,53,1914,1834,678,155,150,311014,1,0,0,0,0,210,225,"GOLD_BATTLE","0",193,35,"ITEM_BOX","ITEM_BOX_STAGE_13",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (415117,1117,0,33,2,6,121,0,1162,949,613,855,734,612,55,1972,1892,684,160,150,311014,1,0,0,0,0,211,225,"GOLD_BATTLE","0",194,35,"ITEM_BOX","ITEM_BOX_STAGE_13",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (415118,1118,0,3,2,6,122,0,1170,952,618,862,740,617,56,1987,1907,689,162,150,311014,1,0,0,0,0,213,225,"GOLD_BATTLE","0",195,35,"ITEM_BOX","ITEM_BOX_STAGE_13",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (415127,1127,0,33,2,6,122,0,1170,952,618,862,740,617,56,1987,1907,689,162,150,311014,1,0,0,0,0,213,225,"GOLD_BATTLE","0",195,35,"ITEM_BOX","ITEM_BOX_STAGE_13",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (415128,1128,0,3,2,6,122,0,1170,952,618,862,740,617,56,1987,1907,689,162,150,311014,1,0,0,0,0,213,225,"GOLD_BATTLE","0",195,35,"ITEM_BOX","ITEM_BOX_STAGE_13",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,15,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            // Start of the fourth block, offset 1356 from the first (1476 = 120 + 1356). Reward
            // 1's drop permil is 205, the ok reward's is 20, and the stage boxes are 17 and 18.
            // Across the four blocks, reward 1's drop goes 345, 320, 225, 205 while the ok
            // reward's goes 5, 10, 15, 20.
            RegistData                (415476,1476,0,33,2,6,158,0,1703,1242,798,1114,956,914,84,2929,2849,891,242,150,311014,1,0,0,0,0,255,205,"GOLD_BATTLE","0",231,35,"ITEM_BOX","ITEM_BOX_STAGE_17",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (415484,1484,0,3,2,6,160,0,1721,1249,808,1128,968,925,85,2965,2885,902,245,150,311014,1,0,0,0,0,257,205,"GOLD_BATTLE","0",233,35,"ITEM_BOX","ITEM_BOX_STAGE_17",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (415487,1487,0,3,2,6,160,0,1721,1249,808,1128,968,925,85,2965,2885,902,245,150,311014,1,0,0,0,0,257,205,"GOLD_BATTLE","0",233,35,"ITEM_BOX","ITEM_BOX_STAGE_17",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (415489,1489,0,33,2,6,161,0,1767,1278,813,1135,974,949,87,3039,2959,908,252,150,311014,1,0,0,0,0,258,205,"GOLD_BATTLE","0",234,35,"ITEM_BOX","ITEM_BOX_STAGE_17",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (415491,1491,0,3,2,6,162,0,1776,1282,818,1142,980,955,88,3057,2977,913,253,150,311014,1,0,0,0,0,259,205,"GOLD_BATTLE","0",235,35,"ITEM_BOX","ITEM_BOX_STAGE_17",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (415494,1494,0,33,2,6,162,0,1776,1282,818,1142,980,955,88,3057,2977,913,253,150,311014,1,0,0,0,0,259,205,"GOLD_BATTLE","0",235,35,"ITEM_BOX","ITEM_BOX_STAGE_17",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (415501,1501,0,33,2,6,163,0,1785,1285,823,1149,986,960,88,3075,2995,919,255,150,311014,1,0,0,0,0,260,205,"GOLD_BATTLE","0",236,35,"ITEM_BOX","ITEM_BOX_STAGE_17",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (415504,1504,0,3,2,6,163,0,1785,1285,823,1149,986,960,88,3075,2995,919,255,150,311014,1,0,0,0,0,260,205,"GOLD_BATTLE","0",236,35,"ITEM_BOX","ITEM_BOX_STAGE_17",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            // ITEM_BOX_STAGE_18 starts here, the ninth row of the last block.
            RegistData                (415512,1512,0,33,2,6,163,0,1785,1285,823,1149,986,960,88,3075,2995,919,255,150,311014,1,0,0,0,0,260,205,"GOLD_BATTLE","0",236,35,"ITEM_BOX","ITEM_BOX_STAGE_18",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_02",1,"MON_Pumpkin_02");
            RegistData                (415524,1524,0,3,2,6,166,0,1850,1322,838,1170,1004,996,92,3188,3108,936,265,150,311014,1,0,0,0,0,264,205,"GOLD_BATTLE","0",239,35,"ITEM_BOX","ITEM_BOX_STAGE_18",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_01",1,"MON_Pumpkin_01");
            RegistData                (415543,1543,0,33,2,6,169,0,1878,1334,853,1191,1022,1013,94,3244,3164,952,269,150,311014,1,0,0,0,0,267,205,"GOLD_BATTLE","0",242,35,"ITEM_BOX","ITEM_BOX_STAGE_18",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (415544,1544,0,3,2,6,169,0,1878,1334,853,1191,1022,1013,94,3244,3164,952,269,150,311014,1,0,0,0,0,267,205,"GOLD_BATTLE","0",242,35,"ITEM_BOX","ITEM_BOX_STAGE_18",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (415551,1551,0,33,2,6,170,0,1887,1338,858,1198,1028,1019,94,3262,3182,958,271,150,311014,1,0,0,0,0,269,205,"GOLD_BATTLE","0",243,35,"ITEM_BOX","ITEM_BOX_STAGE_18",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (415552,1552,0,3,2,6,170,0,1887,1338,858,1198,1028,1019,94,3262,3182,958,271,150,311014,1,0,0,0,0,269,205,"GOLD_BATTLE","0",243,35,"ITEM_BOX","ITEM_BOX_STAGE_18",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (415559,1559,0,33,2,6,171,0,1935,1367,863,1205,1034,1044,96,3341,3261,964,278,150,311014,1,0,0,0,0,270,205,"GOLD_BATTLE","0",244,35,"ITEM_BOX","ITEM_BOX_STAGE_18",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            // Identical to the 415552 row except for ID and _index. The table holds several such
            // pairs that differ only in those two values.
            RegistData                (415560,1560,0,3,2,6,170,0,1887,1338,858,1198,1028,1019,94,3262,3182,958,271,150,311014,1,0,0,0,0,269,205,"GOLD_BATTLE","0",243,35,"ITEM_BOX","ITEM_BOX_STAGE_18",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            RegistData                (415569,1569,0,33,2,6,172,0,1945,1371,868,1212,1040,1050,97,3360,3280,969,279,150,311014,1,0,0,0,0,271,205,"GOLD_BATTLE","0",245,35,"ITEM_BOX","ITEM_BOX_STAGE_18",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            RegistData                (415570,1570,0,3,2,6,172,0,1945,1371,868,1212,1040,1050,97,3360,3280,969,279,150,311014,1,0,0,0,0,271,205,"GOLD_BATTLE","0",245,35,"ITEM_BOX","ITEM_BOX_STAGE_18",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
            // _critical peaks here at 975, well inside the short range that the _critical
            // parameter allows. _accuracy peaks at 3379, with _evasion 3299 keeping the gap of 80.
            RegistData                (415579,1579,0,33,2,6,173,0,1954,1375,873,1219,1046,1056,97,3379,3299,975,281,150,311014,1,0,0,0,0,272,205,"GOLD_BATTLE","0",246,35,"ITEM_BOX","ITEM_BOX_STAGE_18",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_03",1,"MON_Pumpkin_03");
            // Last row. It repeats the stats of the 415570 row, and its ID of 415580 is the
            // largest registered.
            RegistData                (415580,1580,0,3,2,6,172,0,1945,1371,868,1212,1040,1050,97,3360,3280,969,279,150,311014,1,0,0,0,0,271,205,"GOLD_BATTLE","0",245,35,"ITEM_BOX","ITEM_BOX_STAGE_18",1,250,"MATERIAL_BOX","HOLLOWEEN_BOX",1,20,"MATERIAL","ELE_Pumpkin_04",1,"MON_Pumpkin_04");
        }
#endregion
        
        #region IAssetHelper Members

        /// <summary>
        /// This explicit implementation can be called only through an IAssetHelper reference, not
        /// on a variable typed as this helper class. Calling base.GetJsonData binds to the
        /// AssetHelper version without virtual dispatch, so an override declared in this class
        /// would be bypassed by the interface call.
        /// </summary>
        string IAssetHelper.GetJsonData(int assetID)
        {
            return base.GetJsonData(assetID);
        }

        /// <summary>
        /// Returns the base class's GetJsonList string unchanged and adds nothing of its own. As
        /// with the other members here, it reaches the base method directly.
        /// </summary>
        string IAssetHelper.GetJsonList()
        {
            return base.GetJsonList();
        }

        /// <summary>
        /// Hands the JSON text to the base class and returns its bool. No parsing or checking
        /// happens here, so a null or malformed string gets whatever handling the base method gives
        /// it.
        /// </summary>
        bool IAssetHelper.SetJsonData(string jsonData)
        {
            return base.SetJsonData(jsonData);
        }

        /// <summary>
        /// Returns the base method's int result unchanged. This member only adapts the interface
        /// signature to the base method of the same name.
        /// </summary>
        int IAssetHelper.SetJsonList(string jsonListData)
        {
            return base.SetJsonList(jsonListData);
        }

        #endregion

    }
}
