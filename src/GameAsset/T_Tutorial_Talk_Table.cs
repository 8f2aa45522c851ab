/*
 * Holds one tutorial talk row as public fields. A row is filled either one field at a time after
 * the parameterless constructor, or all at once through the eleven-argument constructor, which is
 * the one the helper uses before storing the row under its ID and _index.
 */
using UnityEngine;

namespace GameAsset
{
    public class T_Tutorial_Talk_Table
    {
        public int			ID;
        public int			_index;
        public string		_type;
        public string		_bg_res_name;
        public string		_res_name;
        public int			_condition_lv;
        public int			_condition_stage;
        public int			_chapter_index;
        public string       _scene_effect;
        public string       _bg_effect;
        public int          _font_size;
        
        /// <summary>
        /// A default row has empty strings rather than nulls and zero in every number field.
        /// </summary>
        public T_Tutorial_Talk_Table()
        {
            ID		   = 0;
            _index		   = 0;
            _type = "";
            _bg_res_name	   = "";
            _res_name	   = "";
            _condition_lv = 0;
            _condition_stage	   = 0;
            _chapter_index = 0;
            _scene_effect = "";
            _bg_effect = "";
            _font_size = 0;
        }

        /// <summary>
        /// Each parameter has the same name as a field, so the this. prefix is what sends the value
        /// to the field rather than back to the parameter.
        /// </summary>
        public T_Tutorial_Talk_Table( 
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
            this.ID = ID;
            this._index = _index;
            this._type = _type;
            this._bg_res_name = _bg_res_name;
            this._res_name = _res_name;
            this._condition_lv = _condition_lv;
            this._condition_stage = _condition_stage;
            this._chapter_index = _chapter_index;
            this._scene_effect = _scene_effect;
            this._bg_effect = _bg_effect;
            this._font_size = _font_size;
        }
        
        ~T_Tutorial_Talk_Table()
        {}

    }
}
