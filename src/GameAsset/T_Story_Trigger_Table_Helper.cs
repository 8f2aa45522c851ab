/*
 * Builds a fixed, ordered script of 277 story steps spread over two chapters and stores each one
 * through the inherited Add. RegistryDefaultData calls RegistData once per step, top to bottom.
 * RegistData packs its sixteen positional arguments into one T_Story_Trigger_Table and passes it
 * to Add together with ID, a literal 0 and _index. The steps form a chain: each row's _next_index
 * names the next step's _sub_index, and the last row of each chapter points at itself. Which
 * resource and parameter columns are filled depends on the action type, so rows sharing an action
 * type also share a column layout.
 */
namespace GameAsset
{
    /// <summary>
    /// Holds no fields of its own. Everything it registers goes through the base class's Add, so
    /// this class adds only the row data and the argument order that RegistData expects.
    /// </summary>
    public class T_Story_Trigger_Table_Helper : AssetHelper<T_Story_Trigger_Table>, IAssetHelper
    {
        public T_Story_Trigger_Table_Helper() { }

        /// <summary>
        /// Registers one step. All values are positional: six ints, then nine strings, then the
        /// font size.
        /// </summary>
        public bool RegistData(int ID, int _index, int _chapter_index, int _sub_index, int _next_index, int _delay_time, string _scene_condition, string _action_type, string _bg_res_name, string _res_name, string _param_1, string _param_2, string _scene_effect, string _bg_effect, string _ui_control, int _font_size)
        {
            // The constructor gets the arguments in exactly the order RegistData receives them, so
            // a row whose strings are shifted by one position still compiles but puts a value in
            // the wrong column. Add is keyed on the running _index, not on _sub_index. In chapter
            // 2, row 611178 is therefore added with index 178 even though its _sub_index is 1. The
            // bool Add returns is passed back as is, and RegistryDefaultData does not read it for
            // any row.
            var asset = new T_Story_Trigger_Table(ID, _index, _chapter_index, _sub_index, _next_index, _delay_time , _scene_condition, _action_type, _bg_res_name, _res_name, _param_1, _param_2, _scene_effect, _bg_effect, _ui_control, _font_size);
            // Every row below keeps ID equal to 611000 plus _index (611178 has index 178), so
            // keeping that pattern means advancing both together.
            return Add(ID, 0, _index, asset);
        }

        /// <summary>
        /// Registers every step in the order the story runs. _index increases by one per row, from
        /// 1 to 277, with no gaps. _chapter_index is 1 for indexes 1–177 and 2 for indexes 178–277.
        /// _scene_condition groups the rows into consecutive runs: CAMP, scenario_1 to scenario_4,
        /// chapter_2_1 and chapter_2_2. Any change here has to keep _index, _sub_index and
        /// _next_index consistent across the neighbouring rows.
        /// </summary>
        public override void RegistryDefaultData()
        {
            // Worked mapping for this row: ints are ID 611001, index 1, chapter 1, sub 1, next 2,
            // delay 50. The strings are condition CAMP, action MONOLOGUE, background Bg_Black,
            // three empty resource and param columns, scene effect CENTER, empty background effect
            // and UI control CreatNick, then font size 22. Every MONOLOGUE row has this shape:
            // Bg_Black, CENTER and no resource. Only the delay, condition and UI control vary
            // between them.
            RegistData(611001, 1, 1, 1, 2, 50, @"CAMP", @"MONOLOGUE", @"Bg_Black", @"", @"", @"", @"CENTER", @"", @"CreatNick", 22);
            RegistData(611002, 2, 1, 2, 3, 50, @"CAMP", @"MONOLOGUE", @"Bg_Black", @"", @"", @"", @"CENTER", @"", @"CreatNick", 22);
            // CHOICE_MAIN_FAKE appears only at this step.
            RegistData(611003, 3, 1, 3, 4, 50, @"CAMP", @"CHOICE_MAIN_FAKE", "", @"", @"", @"", @"", @"", @"CreatNick", 22);
            RegistData(611004, 4, 1, 4, 5, 50, @"CAMP", @"MONOLOGUE", @"Bg_Black", @"", @"", @"", @"CENTER", @"", @"CreatNick", 22);
            RegistData(611005, 5, 1, 5, 6, 50, @"CAMP", @"MONOLOGUE", @"Bg_Black", @"", @"", @"", @"CENTER", @"", @"CreatNick", 22);
            RegistData(611006, 6, 1, 6, 7, 50, @"CAMP", @"MONOLOGUE", @"Bg_Black", @"", @"", @"", @"CENTER", @"", @"CreatNick", 22);
            // All four TITLE rows (steps 7, 176, 178 and 275) use Bg_Black, leave the resource and
            // param columns empty, and pass 0 as the font size instead of the usual 22.
            RegistData(611007, 7, 1, 7, 8, 50, @"CAMP", @"TITLE", @"Bg_Black", @"", @"", @"", @"", @"", @"CreatNick", 0);
            // EMOTION rows put the character in _res_name, a pose name in _param_1 and an emo_*
            // effect name in _param_2, and leave the scene effect empty. Font size is 22 on some
            // EMOTION rows, such as this one and step 13, and 0 on others, such as steps 11 and
            // 18. So the font size does not follow from the action type.
            RegistData(611008, 8, 1, 8, 9, 50, @"CAMP", @"EMOTION", @"", @"{SUB_CHARACTER}", @"Frustration2", @"emo_headache_loop", @"", @"", @"CreatNick", 22);
            // DIALOGUE rows put the speaker in _res_name, the other party in _param_1 and LEFT or
            // RIGHT in _scene_effect. In the CAMP run, CHA_Vampire1_W speaks LEFT and
            // {SUB_CHARACTER} speaks RIGHT. The braced token is passed through literally, and
            // nothing in this class replaces it.
            RegistData(611009, 9, 1, 9, 10, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611010, 10, 1, 10, 11, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611011, 11, 1, 11, 12, 50, @"CAMP", @"EMOTION", @"", @"{SUB_CHARACTER}", @"Look1", @"emo_question_loop", @"", @"", @"CreatNick", 0);
            // MOVEMENT rows put the character in _res_name, a start spot in _param_1 and an end
            // spot in _param_2. Later MOVEMENT rows for the same character start where an earlier
            // row or spawn left it. For example, the Vampire movements at steps 98, 110 and 153
            // begin at the spot used by the SPAWN_NPC row just before them.
            RegistData(611012, 12, 1, 12, 13, 50, @"CAMP", @"MOVEMENT", @"", @"CHA_Vampire1_W", @"MOVE_SPOT_1", @"MOVE_SPOT_2", @"", @"", @"CreatNick", 0);
            RegistData(611013, 13, 1, 13, 14, 50, @"CAMP", @"EMOTION", @"", @"CHA_Vampire1_W", @"Joy1", @"emo_notice_loop", @"", @"", @"CreatNick", 22);
            RegistData(611014, 14, 1, 14, 15, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611015, 15, 1, 15, 16, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611016, 16, 1, 16, 17, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611017, 17, 1, 17, 18, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611018, 18, 1, 18, 19, 50, @"CAMP", @"EMOTION", @"", @"{SUB_CHARACTER}", @"Doubt1", @"emo_question_loop", @"", @"", @"CreatNick", 0);
            RegistData(611019, 19, 1, 19, 20, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611020, 20, 1, 20, 21, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611021, 21, 1, 21, 22, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611022, 22, 1, 22, 23, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611023, 23, 1, 23, 24, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611024, 24, 1, 24, 25, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611025, 25, 1, 25, 26, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611026, 26, 1, 26, 27, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611027, 27, 1, 27, 28, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611028, 28, 1, 28, 29, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611029, 29, 1, 29, 30, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611030, 30, 1, 30, 31, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611031, 31, 1, 31, 32, 50, @"CAMP", @"EMOTION", @"", @"{SUB_CHARACTER}", @"Sad1", @"emo_sad_loop", @"", @"", @"CreatNick", 0);
            RegistData(611032, 32, 1, 32, 33, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611033, 33, 1, 33, 34, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611034, 34, 1, 34, 35, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611035, 35, 1, 35, 36, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611036, 36, 1, 36, 37, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611037, 37, 1, 37, 38, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611038, 38, 1, 38, 39, 50, @"CAMP", @"EMOTION", @"", @"CHA_Vampire1_W", @"Cheer1", @"emo_congratulation_loop", @"", @"", @"CreatNick", 0);
            RegistData(611039, 39, 1, 39, 40, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611040, 40, 1, 40, 41, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611041, 41, 1, 41, 42, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611042, 42, 1, 42, 43, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611043, 43, 1, 43, 44, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611044, 44, 1, 44, 45, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611045, 45, 1, 45, 46, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611046, 46, 1, 46, 47, 50, @"CAMP", @"EMOTION", @"", @"CHA_Vampire1_W", @"Laugh1", @"emo_fun_loop", @"", @"", @"CreatNick", 0);
            RegistData(611047, 47, 1, 47, 48, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611048, 48, 1, 48, 49, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611049, 49, 1, 49, 50, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611050, 50, 1, 50, 51, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611051, 51, 1, 51, 52, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611052, 52, 1, 52, 53, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611053, 53, 1, 53, 54, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611054, 54, 1, 54, 55, 50, @"CAMP", @"EMOTION", @"", @"CHA_Vampire1_W", @"Laugh2", @"emo_fun_loop", @"", @"", @"CreatNick", 0);
            RegistData(611055, 55, 1, 55, 56, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611056, 56, 1, 56, 57, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611057, 57, 1, 57, 58, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611058, 58, 1, 58, 59, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611059, 59, 1, 59, 60, 50, @"CAMP", @"EMOTION", @"", @"{SUB_CHARACTER}", @"Frustration1", @"emo_sad_loop", @"", @"", @"CreatNick", 0);
            RegistData(611060, 60, 1, 60, 61, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611061, 61, 1, 61, 62, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            RegistData(611062, 62, 1, 62, 63, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611063, 63, 1, 63, 64, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611064, 64, 1, 64, 65, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611065, 65, 1, 65, 66, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611066, 66, 1, 66, 67, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611067, 67, 1, 67, 68, 50, @"CAMP", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"CreatNick", 22);
            RegistData(611068, 68, 1, 68, 69, 50, @"CAMP", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            // ALARM_MSG rows leave every string column empty except the condition and sometimes
            // the UI control. Steps 69 to 71 switch the UI control from CreatNick to World.
            RegistData(611069, 69, 1, 69, 70, 50, @"CAMP", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"World", 22);
            // ARROW, as opposed to ARROW_POINT, appears only at steps 70 and 71. Its _param_1
            // names an element ending in _BTN rather than a spot.
            RegistData(611070, 70, 1, 70, 71, 50, @"CAMP", @"ARROW", @"", @"", @"AREA_SELECT_BTN", @"", @"", @"", @"World", 22);
            RegistData(611071, 71, 1, 71, 72, 50, @"CAMP", @"ARROW", @"", @"", @"SCENARIO_AREA_BTN", @"", @"", @"", @"World", 22);
            // The scene condition changes from CAMP to scenario_1 here, and the UI control becomes
            // empty. From this point on, CreatNick appears only at step 73 and at steps 171 to
            // 176.
            RegistData(611072, 72, 1, 72, 73, 50, @"scenario_1", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"", 22);
            RegistData(611073, 73, 1, 73, 74, 50, @"scenario_1", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"CreatNick", 22);
            // ARROW_POINT is followed by CHECK_POINT with the same _param_1 (GOAL_SPOT_1 here).
            // The same pairing recurs with GOAL_SPOT_2, GOAL_SPOT_3, GOAL_SPOT_4, 2_2_SPOT and
            // 2_2_GOAL1. Renaming a spot in one row of a pair means renaming it in the other.
            RegistData(611074, 74, 1, 74, 75, 50, @"scenario_1", @"ARROW_POINT", @"", @"", @"GOAL_SPOT_1", @"", @"", @"", @"", 22);
            RegistData(611075, 75, 1, 75, 76, 50, @"scenario_1", @"CHECK_POINT", @"", @"", @"GOAL_SPOT_1", @"", @"", @"", @"", 22);
            RegistData(611076, 76, 1, 76, 77, 50, @"scenario_1", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"", 22);
            // Here ARROW_POINT on OBJ_SPOT_1 is followed by CHECK_ITEM, whose _param_1 holds an
            // item name instead of a spot. Steps 96 and 97 repeat this pattern with OBJ_SPOT_2 and
            // MUSKET_1_1.
            RegistData(611077, 77, 1, 77, 78, 50, @"scenario_1", @"ARROW_POINT", @"", @"", @"OBJ_SPOT_1", @"", @"", @"", @"", 22);
            RegistData(611078, 78, 1, 78, 79, 50, @"scenario_1", @"CHECK_ITEM", @"", @"", @"FLOWER_OF_PARADAISE", @"", @"", @"", @"", 22);
            // CREATE_GATE carries no resource or parameters. In scenario_1 it comes before the
            // closing ALARM_MSG, while in scenario_2 and scenario_3 it is the last step of the
            // run.
            RegistData(611079, 79, 1, 79, 80, 50, @"scenario_1", @"CREATE_GATE", @"", @"", @"", @"", @"", @"", @"", 22);
            RegistData(611080, 80, 1, 80, 81, 50, @"scenario_1", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"", 22);
            // SPAWN_NPC puts a numeric identifier, as a string, in _res_name and a spot in
            // _param_1. The spot MOVE_SPOT_3 is the start spot of the CHA_Vampire1_W MOVEMENT at
            // step 98.
            RegistData(611081, 81, 1, 81, 82, 50, @"scenario_2", @"SPAWN_NPC", @"", @"100501", @"MOVE_SPOT_3", @"", @"", @"", @"", 22);
            RegistData(611082, 82, 1, 82, 83, 50, @"scenario_2", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"", 22);
            RegistData(611083, 83, 1, 83, 84, 50, @"scenario_2", @"ARROW_POINT", @"", @"", @"GOAL_SPOT_2", @"", @"", @"", @"", 22);
            RegistData(611084, 84, 1, 84, 85, 50, @"scenario_2", @"CHECK_POINT", @"", @"", @"GOAL_SPOT_2", @"", @"", @"", @"", 22);
            RegistData(611085, 85, 1, 85, 86, 50, @"scenario_2", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611086, 86, 1, 86, 87, 50, @"scenario_2", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611087, 87, 1, 87, 88, 50, @"scenario_2", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611088, 88, 1, 88, 89, 50, @"scenario_2", @"EMOTION", @"", @"{SUB_CHARACTER}", @"Fright1", @"emo_fright", @"", @"", @"", 0);
            RegistData(611089, 89, 1, 89, 90, 50, @"scenario_2", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611090, 90, 1, 90, 91, 50, @"scenario_2", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611091, 91, 1, 91, 92, 50, @"scenario_2", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611092, 92, 1, 92, 93, 50, @"scenario_2", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611093, 93, 1, 93, 94, 50, @"scenario_2", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611094, 94, 1, 94, 95, 50, @"scenario_2", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611095, 95, 1, 95, 96, 50, @"scenario_2", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"", 22);
            RegistData(611096, 96, 1, 96, 97, 50, @"scenario_2", @"ARROW_POINT", @"", @"", @"OBJ_SPOT_2", @"", @"", @"", @"", 22);
            RegistData(611097, 97, 1, 97, 98, 50, @"scenario_2", @"CHECK_ITEM", @"", @"", @"MUSKET_1_1", @"", @"", @"", @"", 22);
            // This row starts at MOVE_SPOT_3, the spot given to the SPAWN_NPC at step 81, and ends
            // at MOVE_SPOT_4.
            RegistData(611098, 98, 1, 98, 99, 50, @"scenario_2", @"MOVEMENT", @"", @"CHA_Vampire1_W", @"MOVE_SPOT_3", @"MOVE_SPOT_4", @"", @"", @"", 22);
            RegistData(611099, 99, 1, 99, 100, 50, @"scenario_2", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611100, 100, 1, 100, 101, 50, @"scenario_2", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611101, 101, 1, 101, 102, 50, @"scenario_2", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611102, 102, 1, 102, 103, 50, @"scenario_2", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611103, 103, 1, 103, 104, 50, @"scenario_2", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            // Steps 104 to 106 carry PartyBag as the UI control. That run crosses from scenario_2
            // into the first row of scenario_3.
            RegistData(611104, 104, 1, 104, 105, 50, @"scenario_2", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"PartyBag", 22);
            RegistData(611105, 105, 1, 105, 106, 50, @"scenario_2", @"CREATE_GATE", @"", @"", @"", @"", @"", @"", @"PartyBag", 22);
            // The spawn spot MOVE_SPOT_5 is reused as the start of the CHA_Vampire1_W MOVEMENT at
            // step 110.
            RegistData(611106, 106, 1, 106, 107, 50, @"scenario_3", @"SPAWN_NPC", @"", @"100501", @"MOVE_SPOT_5", @"", @"", @"", @"PartyBag", 22);
            RegistData(611107, 107, 1, 107, 108, 50, @"scenario_3", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"", 22);
            RegistData(611108, 108, 1, 108, 109, 50, @"scenario_3", @"ARROW_POINT", @"", @"", @"GOAL_SPOT_3", @"", @"", @"", @"", 22);
            RegistData(611109, 109, 1, 109, 110, 50, @"scenario_3", @"CHECK_POINT", @"", @"", @"GOAL_SPOT_3", @"", @"", @"", @"", 22);
            RegistData(611110, 110, 1, 110, 111, 50, @"scenario_3", @"MOVEMENT", @"", @"CHA_Vampire1_W", @"MOVE_SPOT_5", @"MOVE_SPOT_6", @"", @"", @"", 22);
            RegistData(611111, 111, 1, 111, 112, 50, @"scenario_3", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611112, 112, 1, 112, 113, 50, @"scenario_3", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611113, 113, 1, 113, 114, 50, @"scenario_3", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611114, 114, 1, 114, 115, 50, @"scenario_3", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611115, 115, 1, 115, 116, 50, @"scenario_3", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611116, 116, 1, 116, 117, 50, @"scenario_3", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611117, 117, 1, 117, 118, 50, @"scenario_3", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            // JOIN_CHARACTER reuses the numeric identifier from the earlier SPAWN_NPC rows in
            // _res_name and passes the string 1 in _param_1. In chapter 2 the same shape follows
            // the spawns of 100504, 100505 and 100502.
            RegistData(611118, 118, 1, 118, 119, 50, @"scenario_3", @"JOIN_CHARACTER", @"", @"100501", @"1", @"", @"", @"", @"", 22);
            RegistData(611119, 119, 1, 119, 120, 50, @"scenario_3", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"", 22);
            RegistData(611120, 120, 1, 120, 121, 50, @"scenario_3", @"CREATE_GATE", @"", @"", @"", @"", @"", @"", @"", 22);
            // The spawn spot OBJ_SPOT_4 is the start of the CHA_Vampire1_W MOVEMENT at step 153,
            // which ends at EXIT_SPOT_9.
            RegistData(611121, 121, 1, 121, 122, 50, @"scenario_4", @"SPAWN_NPC", @"", @"100501", @"OBJ_SPOT_4", @"", @"", @"", @"", 22);
            RegistData(611122, 122, 1, 122, 123, 50, @"scenario_4", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"", 22);
            RegistData(611123, 123, 1, 123, 124, 50, @"scenario_4", @"ARROW_POINT", @"", @"", @"GOAL_SPOT_4", @"", @"", @"", @"", 22);
            RegistData(611124, 124, 1, 124, 125, 50, @"scenario_4", @"CHECK_POINT", @"", @"", @"GOAL_SPOT_4", @"", @"", @"", @"", 22);
            RegistData(611125, 125, 1, 125, 126, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611126, 126, 1, 126, 127, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611127, 127, 1, 127, 128, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611128, 128, 1, 128, 129, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611129, 129, 1, 129, 130, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611130, 130, 1, 130, 131, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611131, 131, 1, 131, 132, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611132, 132, 1, 132, 133, 50, @"scenario_4", @"EMOTION", @"", @"{SUB_CHARACTER}", @"Reach_out1", @"emo_anxiety_loop", @"", @"", @"", 0);
            RegistData(611133, 133, 1, 133, 134, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611134, 134, 1, 134, 135, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611135, 135, 1, 135, 136, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611136, 136, 1, 136, 137, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611137, 137, 1, 137, 138, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611138, 138, 1, 138, 139, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611139, 139, 1, 139, 140, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611140, 140, 1, 140, 141, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611141, 141, 1, 141, 142, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611142, 142, 1, 142, 143, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611143, 143, 1, 143, 144, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            // CHA_Hoochiri moves from MOVE_SPOT_7 to MOVE_SPOT_8 here. Step 151 continues from
            // MOVE_SPOT_8 to EXIT_SPOT_9, so these two rows have to stay in step.
            RegistData(611144, 144, 1, 144, 145, 50, @"scenario_4", @"MOVEMENT", @"", @"CHA_Hoochiri", @"MOVE_SPOT_7", @"MOVE_SPOT_8", @"", @"", @"", 22);
            RegistData(611145, 145, 1, 145, 146, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            // Font size is 32 only on the four rows where CHA_Hoochiri is in _res_name in this
            // chapter: steps 146, 149, 150 and 151. At steps 147 and 148, where CHA_Hoochiri is
            // only the other party in _param_1, the size stays at 22.
            RegistData(611146, 146, 1, 146, 147, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Hoochiri", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 32);
            RegistData(611147, 147, 1, 147, 148, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611148, 148, 1, 148, 149, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611149, 149, 1, 149, 150, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Hoochiri", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 32);
            RegistData(611150, 150, 1, 150, 151, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Hoochiri", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 32);
            RegistData(611151, 151, 1, 151, 152, 50, @"scenario_4", @"MOVEMENT", @"", @"CHA_Hoochiri", @"MOVE_SPOT_8", @"EXIT_SPOT_9", @"", @"", @"", 32);
            RegistData(611152, 152, 1, 152, 153, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Vampire1_W", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611153, 153, 1, 153, 154, 50, @"scenario_4", @"MOVEMENT", @"", @"CHA_Vampire1_W", @"OBJ_SPOT_4", @"EXIT_SPOT_9", @"", @"", @"", 22);
            RegistData(611154, 154, 1, 154, 155, 50, @"scenario_4", @"EMOTION", @"", @"{SUB_CHARACTER}", @"Fright1", @"emo_question_loop", @"", @"", @"", 0);
            RegistData(611155, 155, 1, 155, 156, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611156, 156, 1, 156, 157, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            RegistData(611157, 157, 1, 157, 158, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Vampire1_W", @"", @"RIGHT", @"", @"", 22);
            // Steps 158 to 160 are the only rows with a negative delay, -1. All three are MOVEMENT
            // rows for different characters. CHA_Musketeer1 takes the same MOVE_SPOT_7 to
            // MOVE_SPOT_8 path used by CHA_Hoochiri at step 144.
            RegistData(611158, 158, 1, 158, 159, -1, @"scenario_4", @"MOVEMENT", @"", @"CHA_Musketeer1", @"MOVE_SPOT_7", @"MOVE_SPOT_8", @"", @"", @"", 22);
            RegistData(611159, 159, 1, 159, 160, -1, @"scenario_4", @"MOVEMENT", @"", @"CHA_Archer2", @"MOVE_SPOT_10", @"MOVE_SPOT_11", @"", @"", @"", 22);
            RegistData(611160, 160, 1, 160, 161, -1, @"scenario_4", @"MOVEMENT", @"", @"CHA_Paladin1", @"MOVE_SPOT_12", @"MOVE_SPOT_13", @"", @"", @"", 22);
            RegistData(611161, 161, 1, 161, 162, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Musketeer1", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611162, 162, 1, 162, 163, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Musketeer1", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611163, 163, 1, 163, 164, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Musketeer1", @"", @"RIGHT", @"", @"", 22);
            RegistData(611164, 164, 1, 164, 165, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Musketeer1", @"", @"RIGHT", @"", @"", 22);
            RegistData(611165, 165, 1, 165, 166, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Musketeer1", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611166, 166, 1, 166, 167, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Musketeer1", @"", @"RIGHT", @"", @"", 22);
            RegistData(611167, 167, 1, 167, 168, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Musketeer1", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611168, 168, 1, 168, 169, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Musketeer1", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611169, 169, 1, 169, 170, 50, @"scenario_4", @"DIALOGUE", @"", @"CHA_Musketeer1", @"{SUB_CHARACTER}", @"", @"LEFT", @"", @"", 22);
            RegistData(611170, 170, 1, 170, 171, 50, @"scenario_4", @"DIALOGUE", @"", @"{SUB_CHARACTER}", @"CHA_Musketeer1", @"", @"RIGHT", @"", @"", 22);
            // CreatNick returns as the UI control from this row through step 176, and step 177
            // leaves it empty again.
            RegistData(611171, 171, 1, 171, 172, 50, @"scenario_4", @"EMOTION", @"", @"{SUB_CHARACTER}", @"No1", @"emo_irritation_loop", @"", @"", @"CreatNick", 0);
            // This is the only row with a delay of 0. The rest of the chapter-1 rows use 50, apart
            // from -1 at steps 158 to 160, 300 at step 175 and 150 at step 176.
            RegistData(611172, 172, 1, 172, 173, 0, @"scenario_4", @"MONOLOGUE", @"Bg_Black", @"", @"", @"", @"CENTER", @"", @"CreatNick", 22);
            RegistData(611173, 173, 1, 173, 174, 50, @"scenario_4", @"MONOLOGUE", @"Bg_Black", @"", @"", @"", @"CENTER", @"", @"CreatNick", 22);
            // CHOICE_MAIN, like the fake variant at step 3, fills only the condition, the action
            // and the UI control.
            RegistData(611174, 174, 1, 174, 175, 50, @"scenario_4", @"CHOICE_MAIN", @"", @"", @"", @"", @"", @"", @"CreatNick", 22);
            RegistData(611175, 175, 1, 175, 176, 300, @"scenario_4", @"MONOLOGUE", @"Bg_Black", @"", @"", @"", @"CENTER", @"", @"CreatNick", 22);
            RegistData(611176, 176, 1, 176, 177, 150, @"scenario_4", @"TITLE", @"Bg_Black", @"", @"", @"", @"", @"", @"CreatNick", 0);
            // The last chapter-1 row has _next_index 177, equal to its own _sub_index, where every
            // earlier row has its sub-index plus one. The final row of chapter 2 ends the same
            // way, with 100 and 100.
            RegistData(611177, 177, 1, 177, 177, 50, @"scenario_4", @"MONOLOGUE", @"Bg_Black", @"", @"", @"", @"CENTER", @"", @"", 22);
            // At this row _chapter_index becomes 2 and _sub_index restarts at 1, while _index
            // carries on at 178. _next_index counts in sub-index terms: here it is 2, not 179. In
            // chapter 2, _sub_index therefore equals _index minus 177. For example, step 277 has
            // sub-index 100.
            RegistData(611178, 178, 2, 1, 2, 50, @"chapter_2_1", @"TITLE", @"Bg_Black", @"", @"", @"", @"", @"", @"", 0);
            // Chapter 2 uses {MAIN} where chapter 1 used {SUB_CHARACTER}. This EMOTION row and the
            // MOVEMENT row after it pass font size 0, while the remaining chapter-2 EMOTION rows
            // pass 22.
            RegistData(611179, 179, 2, 2, 3, 50, @"chapter_2_1", @"EMOTION", @"", @"{MAIN}", @"Frustration2", @"emo_sad_loop", @"", @"", @"", 0);
            // This row sets CHA_Hoochiri moving from MOVE_SPOT_2_1_1 to MOVE_SPOT_2_1_2. Step 218
            // starts from MOVE_SPOT_2_1_2 and ends at EXIT_SPOT_2_1_3.
            RegistData(611180, 180, 2, 3, 4, 50, @"chapter_2_1", @"MOVEMENT", @"", @"CHA_Hoochiri", @"MOVE_SPOT_2_1_1", @"MOVE_SPOT_2_1_2", @"", @"", @"", 0);
            // In chapter_2_1 the placeholder speaks LEFT and CHA_Hoochiri speaks RIGHT, the
            // reverse of the chapter-1 layout. The side is set row by row and cannot be derived
            // from the character.
            RegistData(611181, 181, 2, 4, 5, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611182, 182, 2, 5, 6, 50, @"chapter_2_1", @"DIALOGUE", @"", @"{MAIN}", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611183, 183, 2, 6, 7, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611184, 184, 2, 7, 8, 50, @"chapter_2_1", @"EMOTION", @"", @"{MAIN}", @"Frustration2", @"emo_sad_loop", @"", @"", @"", 22);
            RegistData(611185, 185, 2, 8, 9, 50, @"chapter_2_1", @"DIALOGUE", @"", @"{MAIN}", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611186, 186, 2, 9, 10, 50, @"chapter_2_1", @"EMOTION", @"", @"CHA_Hoochiri", @"No1", @"emo_anger_loop", @"", @"", @"", 22);
            RegistData(611187, 187, 2, 10, 11, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611188, 188, 2, 11, 12, 50, @"chapter_2_1", @"EMOTION", @"", @"{MAIN}", @"Frustration2", @"emo_sad_loop", @"", @"", @"", 22);
            RegistData(611189, 189, 2, 12, 13, 50, @"chapter_2_1", @"DIALOGUE", @"", @"{MAIN}", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611190, 190, 2, 13, 14, 50, @"chapter_2_1", @"EMOTION", @"", @"CHA_Hoochiri", @"No1", @"emo_anger_loop", @"", @"", @"", 22);
            RegistData(611191, 191, 2, 14, 15, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611192, 192, 2, 15, 16, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611193, 193, 2, 16, 17, 50, @"chapter_2_1", @"EMOTION", @"", @"CHA_Hoochiri", @"Laugh2", @"emo_fun_loop", @"", @"", @"", 22);
            RegistData(611194, 194, 2, 17, 18, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611195, 195, 2, 18, 19, 50, @"chapter_2_1", @"DIALOGUE", @"", @"{MAIN}", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611196, 196, 2, 19, 20, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611197, 197, 2, 20, 21, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611198, 198, 2, 21, 22, 50, @"chapter_2_1", @"EMOTION", @"", @"{MAIN}", @"Fright1", @"emo_notice_loop", @"", @"", @"", 22);
            RegistData(611199, 199, 2, 22, 23, 50, @"chapter_2_1", @"DIALOGUE", @"", @"{MAIN}", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611200, 200, 2, 23, 24, 50, @"chapter_2_1", @"DIALOGUE", @"", @"{MAIN}", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611201, 201, 2, 24, 25, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611202, 202, 2, 25, 26, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611203, 203, 2, 26, 27, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611204, 204, 2, 27, 28, 50, @"chapter_2_1", @"DIALOGUE", @"", @"{MAIN}", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611205, 205, 2, 28, 29, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611206, 206, 2, 29, 30, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611207, 207, 2, 30, 31, 50, @"chapter_2_1", @"DIALOGUE", @"", @"{MAIN}", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611208, 208, 2, 31, 32, 50, @"chapter_2_1", @"DIALOGUE", @"", @"{MAIN}", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611209, 209, 2, 32, 33, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611210, 210, 2, 33, 34, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611211, 211, 2, 34, 35, 50, @"chapter_2_1", @"DIALOGUE", @"", @"{MAIN}", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611212, 212, 2, 35, 36, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611213, 213, 2, 36, 37, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611214, 214, 2, 37, 38, 50, @"chapter_2_1", @"EMOTION", @"", @"{MAIN}", @"Doubt1", @"emo_question_loop", @"", @"", @"", 22);
            RegistData(611215, 215, 2, 38, 39, 50, @"chapter_2_1", @"DIALOGUE", @"", @"{MAIN}", @"CHA_Hoochiri", @"", @"LEFT", @"", @"", 22);
            RegistData(611216, 216, 2, 39, 40, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611217, 217, 2, 40, 41, 50, @"chapter_2_1", @"DIALOGUE", @"", @"CHA_Hoochiri", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611218, 218, 2, 41, 42, 50, @"chapter_2_1", @"MOVEMENT", @"", @"CHA_Hoochiri", @"MOVE_SPOT_2_1_2", @"EXIT_SPOT_2_1_3", @"", @"", @"", 22);
            RegistData(611219, 219, 2, 42, 43, 50, @"chapter_2_1", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"", 22);
            // The condition changes to chapter_2_2 without restarting _sub_index, which continues
            // at 43. Only the chapter change at step 178 resets it.
            RegistData(611220, 220, 2, 43, 44, 50, @"chapter_2_2", @"EMOTION", @"", @"{MAIN}", @"Look1", @"emo_question_loop", @"", @"", @"", 22);
            // The four spawn rows at steps 221 to 224 use a delay of 1. Their _param_1 tags
            // (2_2_ALBERT, 2_2_NPC1, 2_2_NPC2, 2_2_FEI) are names rather than MOVE_SPOT entries.
            // The tags 2_2_ALBERT and 2_2_FEI are reused as CAMERA_MOVE targets further down.
            RegistData(611221, 221, 2, 44, 45, 1, @"chapter_2_2", @"SPAWN_NPC", @"", @"100502", @"2_2_ALBERT", @"", @"", @"", @"", 22);
            RegistData(611222, 222, 2, 45, 46, 1, @"chapter_2_2", @"SPAWN_NPC", @"", @"100504", @"2_2_NPC1", @"", @"", @"", @"", 22);
            RegistData(611223, 223, 2, 46, 47, 1, @"chapter_2_2", @"SPAWN_NPC", @"", @"100505", @"2_2_NPC2", @"", @"", @"", @"", 22);
            // SPAWN_ENEMY appears only in this row. It has the same layout as SPAWN_NPC plus a
            // value in _param_2. Of the identifiers spawned in chapter 2, 100503 is the only one
            // never used in a JOIN_CHARACTER row.
            RegistData(611224, 224, 2, 47, 48, 1, @"chapter_2_2", @"SPAWN_ENEMY", @"", @"100503", @"2_2_FEI", @"300", @"", @"", @"", 22);
            RegistData(611225, 225, 2, 48, 49, 50, @"chapter_2_2", @"DIALOGUE", @"", @"{MAIN}", @"CHA_DarkMonk2", @"", @"LEFT", @"", @"", 22);
            RegistData(611226, 226, 2, 49, 50, 50, @"chapter_2_2", @"EMOTION", @"", @"{MAIN}", @"Look1", @"emo_notice_loop", @"", @"", @"", 22);
            // Steps 227 to 252 all use a delay of 10, against 50 for the rows on either side. The
            // run covers the exchange between CHA_DarkMonk2 and CHA_MercenaryCaptain1_W along with
            // its camera steps.
            RegistData(611227, 227, 2, 50, 51, 10, @"chapter_2_2", @"DIALOGUE", @"", @"{MAIN}", @"CHA_DarkMonk2", @"", @"LEFT", @"", @"", 22);
            // CAMERA_MOVE puts a spawn tag in _res_name and nothing else. The rows alternate
            // between 2_2_ALBERT and 2_2_FEI, each followed by dialogue, so renaming a spawn tag
            // at step 221 or 224 means renaming it here too.
            RegistData(611228, 228, 2, 51, 52, 10, @"chapter_2_2", @"CAMERA_MOVE", @"", @"2_2_ALBERT", @"", @"", @"", @"", @"", 22);
            RegistData(611229, 229, 2, 52, 53, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_DarkMonk2", @"CHA_MercenaryCaptain1_W", @"", @"LEFT", @"", @"", 22);
            RegistData(611230, 230, 2, 53, 54, 10, @"chapter_2_2", @"CAMERA_MOVE", @"", @"2_2_FEI", @"", @"", @"", @"", @"", 22);
            RegistData(611231, 231, 2, 54, 55, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_MercenaryCaptain1_W", @"CHA_DarkMonk2", @"", @"RIGHT", @"", @"", 22);
            RegistData(611232, 232, 2, 55, 56, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_MercenaryCaptain1_W", @"CHA_DarkMonk2", @"", @"RIGHT", @"", @"", 22);
            RegistData(611233, 233, 2, 56, 57, 10, @"chapter_2_2", @"CAMERA_MOVE", @"", @"2_2_ALBERT", @"", @"", @"", @"", @"", 22);
            RegistData(611234, 234, 2, 57, 58, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_DarkMonk2", @"CHA_MercenaryCaptain1_W", @"", @"LEFT", @"", @"", 22);
            RegistData(611235, 235, 2, 58, 59, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_DarkMonk2", @"CHA_MercenaryCaptain1_W", @"", @"LEFT", @"", @"", 22);
            RegistData(611236, 236, 2, 59, 60, 10, @"chapter_2_2", @"CAMERA_MOVE", @"", @"2_2_FEI", @"", @"", @"", @"", @"", 22);
            RegistData(611237, 237, 2, 60, 61, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_MercenaryCaptain1_W", @"CHA_DarkMonk2", @"", @"RIGHT", @"", @"", 22);
            RegistData(611238, 238, 2, 61, 62, 10, @"chapter_2_2", @"CAMERA_MOVE", @"", @"2_2_ALBERT", @"", @"", @"", @"", @"", 22);
            RegistData(611239, 239, 2, 62, 63, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_DarkMonk2", @"CHA_MercenaryCaptain1_W", @"", @"LEFT", @"", @"", 22);
            RegistData(611240, 240, 2, 63, 64, 10, @"chapter_2_2", @"CAMERA_MOVE", @"", @"2_2_FEI", @"", @"", @"", @"", @"", 22);
            RegistData(611241, 241, 2, 64, 65, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_MercenaryCaptain1_W", @"CHA_DarkMonk2", @"", @"RIGHT", @"", @"", 22);
            RegistData(611242, 242, 2, 65, 66, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_MercenaryCaptain1_W", @"CHA_DarkMonk2", @"", @"RIGHT", @"", @"", 22);
            RegistData(611243, 243, 2, 66, 67, 10, @"chapter_2_2", @"CAMERA_MOVE", @"", @"2_2_ALBERT", @"", @"", @"", @"", @"", 22);
            RegistData(611244, 244, 2, 67, 68, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_DarkMonk2", @"CHA_MercenaryCaptain1_W", @"", @"LEFT", @"", @"", 22);
            RegistData(611245, 245, 2, 68, 69, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_DarkMonk2", @"CHA_MercenaryCaptain1_W", @"", @"LEFT", @"", @"", 22);
            RegistData(611246, 246, 2, 69, 70, 10, @"chapter_2_2", @"CAMERA_MOVE", @"", @"2_2_FEI", @"", @"", @"", @"", @"", 22);
            RegistData(611247, 247, 2, 70, 71, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_MercenaryCaptain1_W", @"CHA_DarkMonk2", @"", @"RIGHT", @"", @"", 22);
            RegistData(611248, 248, 2, 71, 72, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_MercenaryCaptain1_W", @"CHA_DarkMonk2", @"", @"RIGHT", @"", @"", 22);
            RegistData(611249, 249, 2, 72, 73, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_MercenaryCaptain1_W", @"CHA_DarkMonk2", @"", @"RIGHT", @"", @"", 22);
            RegistData(611250, 250, 2, 73, 74, 10, @"chapter_2_2", @"CAMERA_MOVE", @"", @"2_2_ALBERT", @"", @"", @"", @"", @"", 22);
            RegistData(611251, 251, 2, 74, 75, 10, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_DarkMonk2", @"CHA_MercenaryCaptain1_W", @"", @"LEFT", @"", @"", 22);
            // CAMERA_BACK appears only here and closes the run of CAMERA_MOVE steps. After it,
            // delays return to 50.
            RegistData(611252, 252, 2, 75, 76, 10, @"chapter_2_2", @"CAMERA_BACK", @"", @"", @"", @"", @"", @"", @"", 22);
            RegistData(611253, 253, 2, 76, 77, 50, @"chapter_2_2", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"", 22);
            RegistData(611254, 254, 2, 77, 78, 50, @"chapter_2_2", @"ARROW_POINT", @"", @"", @"2_2_SPOT", @"", @"", @"", @"", 22);
            RegistData(611255, 255, 2, 78, 79, 50, @"chapter_2_2", @"CHECK_POINT", @"", @"", @"2_2_SPOT", @"", @"", @"", @"", 22);
            RegistData(611256, 256, 2, 79, 80, 50, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_Archer2", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            RegistData(611257, 257, 2, 80, 81, 50, @"chapter_2_2", @"DIALOGUE", @"", @"{MAIN}", @"CHA_Archer2", @"", @"LEFT", @"", @"", 22);
            RegistData(611258, 258, 2, 81, 82, 50, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_Archer2", @"{MAIN}", @"", @"RIGHT", @"", @"", 22);
            // These two rows use the identifiers spawned at steps 222 and 223. The third NPC,
            // 100502, spawned at step 221, joins later at step 272.
            RegistData(611259, 259, 2, 82, 83, 50, @"chapter_2_2", @"JOIN_CHARACTER", @"", @"100504", @"1", @"", @"", @"", @"", 22);
            RegistData(611260, 260, 2, 83, 84, 50, @"chapter_2_2", @"JOIN_CHARACTER", @"", @"100505", @"1", @"", @"", @"", @"", 22);
            RegistData(611261, 261, 2, 84, 85, 50, @"chapter_2_2", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"", 22);
            RegistData(611262, 262, 2, 85, 86, 50, @"chapter_2_2", @"ARROW_POINT", @"", @"", @"2_2_GOAL1", @"", @"", @"", @"", 22);
            RegistData(611263, 263, 2, 86, 87, 50, @"chapter_2_2", @"CHECK_POINT", @"", @"", @"2_2_GOAL1", @"", @"", @"", @"", 22);
            RegistData(611264, 264, 2, 87, 88, 50, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_DarkMonk2", @"{MAIN}", @"", @"LEFT", @"", @"", 22);
            RegistData(611265, 265, 2, 88, 89, 50, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_DarkMonk2", @"{MAIN}", @"", @"LEFT", @"", @"", 22);
            RegistData(611266, 266, 2, 89, 90, 50, @"chapter_2_2", @"DIALOGUE", @"", @"{MAIN}", @"CHA_DarkMonk2", @"", @"RIGHT", @"", @"", 22);
            RegistData(611267, 267, 2, 90, 91, 50, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_DarkMonk2", @"{MAIN}", @"", @"LEFT", @"", @"", 22);
            RegistData(611268, 268, 2, 91, 92, 50, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_DarkMonk2", @"{MAIN}", @"", @"LEFT", @"", @"", 22);
            RegistData(611269, 269, 2, 92, 93, 50, @"chapter_2_2", @"DIALOGUE", @"", @"{MAIN}", @"CHA_DarkMonk2", @"", @"RIGHT", @"", @"", 22);
            RegistData(611270, 270, 2, 93, 94, 50, @"chapter_2_2", @"DIALOGUE", @"", @"{MAIN}", @"CHA_DarkMonk2", @"", @"RIGHT", @"", @"", 22);
            RegistData(611271, 271, 2, 94, 95, 50, @"chapter_2_2", @"DIALOGUE", @"", @"CHA_DarkMonk2", @"{MAIN}", @"", @"LEFT", @"", @"", 22);
            RegistData(611272, 272, 2, 95, 96, 50, @"chapter_2_2", @"JOIN_CHARACTER", @"", @"100502", @"1", @"", @"", @"", @"", 22);
            // This is the only UI control value holding more than one name. Three names are joined
            // by commas without spaces.
            RegistData(611273, 273, 2, 96, 97, 50, @"chapter_2_2", @"ALARM_MSG", @"", @"", @"", @"", @"", @"", @"PartyBag,MemberInfo,JobChange",22);
            // Unlike the other CHECK_POINT rows, this one checks EXIT and has no ARROW_POINT with
            // the same spot before it.
            RegistData(611274, 274, 2, 97, 98, 50, @"chapter_2_2", @"CHECK_POINT", @"", @"", @"EXIT", @"", @"", @"", @"", 22);
            RegistData(611275, 275, 2, 98, 99, 50, @"chapter_2_2", @"TITLE", @"Bg_Black", @"", @"", @"", @"", @"", @"", 0);
            RegistData(611276, 276, 2, 99, 100, 50, @"chapter_2_2", @"MONOLOGUE", @"Bg_Black", @"", @"", @"", @"CENTER", @"", @"", 22);
            // This is the final row. Its _next_index of 100 equals its own _sub_index, the same
            // self-reference used by the last chapter-1 step. Any row added after it has to update
            // this value, and the new row must take ID 611278 and index 278.
            RegistData(611277, 277, 2, 100, 100, 50, @"chapter_2_2", @"CREATE_GATE", @"", @"", @"", @"", @"", @"", @"", 22);
        }
    }
}
