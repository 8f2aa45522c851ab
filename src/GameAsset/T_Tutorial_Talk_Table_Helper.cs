/*
 * Loads the built-in tutorial talk rows into an AssetHelper store. RegistryDefaultData calls
 * RegistData once per row, and each call builds a T_Tutorial_Talk_Table and hands it to the
 * inherited Add. In this data the IDs run from 600001 to 600020 alongside _index 1 to 20, so each
 * ID equals 600000 plus its _index.
 */
using UnityEngine;

namespace GameAsset
{
    public class T_Tutorial_Talk_Table_Helper : AssetHelper<T_Tutorial_Talk_Table>
    {
        public T_Tutorial_Talk_Table_Helper() {}

        /// <summary>
        /// Returns Add's result unchanged, and RegistryDefaultData ignores it for every row.
        /// </summary>
        public bool RegistData(
            int ID, 
            int _index, 
            string _type,
            string _bg_res_name, 
            string _res_name, 
            int _condition_lv,
            int _condition_stage,
            int _chapter_index,
            string _scene_effect, 
            string _bg_effect, 
            int _font_size)
        {
            T_Tutorial_Talk_Table data = new T_Tutorial_Talk_Table(
                ID,
                _index,
                _type,
                _bg_res_name,
                _res_name,
                _condition_lv,
                _condition_stage,
                _chapter_index,
                _scene_effect,
                _bg_effect,
                _font_size);
            // The row goes in with three key arguments in this order: ID, the constant 0, then
            // _index.
            return Add(ID, 0, _index, data);
        }

        /// <summary>
        /// Rows are registered in ascending _index order. MONOLOGUE and TITLE rows give a
        /// _bg_res_name and leave _res_name empty, and DIALOGUE rows do the reverse. In this data
        /// the _scene_effect column holds CENTER, LEFT, RIGHT or SHAKE, and _bg_effect is empty in
        /// every row.
        /// </summary>
        public override void RegistryDefaultData()
        {
            // 시작 모노로그
            RegistData(	600001,	1,	"MONOLOGUE", "Bg_Black", "",         0, 	 0,	 0,	"CENTER", "",	 26);
            RegistData(	600002,	2,	"MONOLOGUE", "Bg_Black", "",         0, 	 0,	 0,	"CENTER", "",	 32);
            // This TITLE row is the only one with a font size of 0. Each other row uses 22, 26, 32
            // or 52.
            RegistData(	600003,	3,	"TITLE", 	 "Bg_Black", "",         0, 	 0,	 0,	"CENTER", "",	 0);
            // From here, most DIALOGUE rows alternate MAIN on the RIGHT with CHA_Musketeer2_W on
            // the LEFT. The pair 600006–600007 is set to CENTER instead.
            RegistData(	600004,	4,	"DIALOGUE",	 "",		 "MAIN",              0,	 0,	 0,	"RIGHT",  "",	 22);
            RegistData(	600005,	5,	"DIALOGUE",	 "",		 "CHA_Musketeer2_W",  0,	 0,	 0,	"LEFT",   "",	 22);

            RegistData(	600006,	6,	"DIALOGUE",	 "",        "MAIN",              0,	 0,	 0,	"CENTER",  "",	22);
            RegistData(	600007,	7,	"DIALOGUE",	 "",		 "CHA_Musketeer2_W",  0,	 0,	 0,	"CENTER",  "",	22);

            RegistData(	600008,	8,	"MONOLOGUE", 	 "Bg_Black", "",        0,	 0,	 0,	"CENTER", "",	 26);
            // This is the only row that uses SHAKE, and it has the largest font size at 52.
            RegistData(	600009,	9,	"MONOLOGUE", 	 "Bg_Black", "",        0,	 0,	 0,	"SHAKE", "",	 52);

            RegistData(	600010,	10,	"DIALOGUE",	 "",		 "CHA_Musketeer2_W",  0,	 0,	 0,	"LEFT",   "",	 22);
            RegistData(	600011,	11,	"DIALOGUE",	 "",        "MAIN",              0,	 0,	 0,	"RIGHT",   "",	22);

            RegistData(	600012,	12,	"DIALOGUE",	 "",		 "CHA_Musketeer2_W",  0,	 0,	 0,	"LEFT",   "",	 22);
            RegistData(	600013,	13,	"DIALOGUE",	 "",        "MAIN",              0,	 0,	 0,	"RIGHT",   "",	22);

            RegistData(	600014,	14,	"DIALOGUE",	 "",		 "CHA_Musketeer2_W",  0,	 0,	 0,	"LEFT",   "",	 22);
            RegistData(	600015,	15,	"DIALOGUE",	 "",        "MAIN",              0,	 0,	 0,	"RIGHT",   "",	22);

            RegistData(	600016,	16,	"DIALOGUE",	 "",		 "CHA_Musketeer2_W",  0,	 0,	 0,	"LEFT",   "",	 22);
            RegistData(	600017,	17,	"DIALOGUE",	 "",        "MAIN",              0,	 0,	 0,	"RIGHT",   "",	22);

            RegistData(	600018,	18,	"DIALOGUE",	 "",		 "CHA_Musketeer2_W",  0,	 0,	 0,	"LEFT",   "",	 22);
            RegistData(	600019,	19,	"DIALOGUE",	 "",        "MAIN",              0,	 0,	 0,	"RIGHT",   "",	22);

            RegistData(	600020,	20,	"DIALOGUE",	 "",		 "CHA_Musketeer2_W",  0,	 0,	 0,	"LEFT",   "",	 22);
        }
    }
}
