/*
 * Holds one skill option record: an asset reference plus two option slots, each made of an option
 * type, a target type and a target ID, with its ID and index exposed through IAssetData.
 */
using System;

namespace GameAsset
{
    public class T_Skill_Option : IAssetData
    {
        public int ID;
        public int _index;
        public string _asset_type;
        public int _asset_id;
        /// <summary>
        /// The fields ending in _1 and _2 form two parallel slots with the same three parts.
        /// </summary>
        public string _option_type_1;
        public String _target_type_1;
        public string _target_ID_1;
        public string _option_type_2;
        public string _target_type_2;
        public string _target_ID_2;

        #region Default init function

        /// <summary>
        /// Every string field starts empty rather than null, so readers can use a default-built
        /// record without null checks.
        /// </summary>
        public T_Skill_Option()
        {
          ID = 0;
          _index = 0;
          _asset_type = string.Empty;
          _asset_id = 0;
          _option_type_1 = string.Empty;
          _target_type_1 = string.Empty;
          _target_ID_1 = string.Empty;
          _option_type_2 = string.Empty;
          _target_type_2 = string.Empty;
          _target_ID_2 = string.Empty;
        }

        /// <summary>
        /// Nulls passed here stay null, unlike the default constructor's empty strings.
        /// </summary>
        public T_Skill_Option(  int ID, int _index, string _asset_type, int _asset_id, string _option_type_1, string _target_type_1, string _target_ID_1, string _option_type_2, string _target_type_2, string _target_ID_2){
          this.ID = ID;
          this._index = _index;
          this._asset_type = _asset_type;
          this._asset_id = _asset_id;
          this._option_type_1 = _option_type_1;
          this._target_type_1 = _target_type_1;
          this._target_ID_1 = _target_ID_1;
          this._option_type_2 = _option_type_2;
          this._target_type_2 = _target_type_2;
          this._target_ID_2 = _target_ID_2;
        }

        #endregion

        #region Interface implementation

        /// <summary>
        /// Returns ID, not _asset_id, so the asset ID seen through the interface is this record's
        /// own key.
        /// </summary>
        public int GetAssetID() => ID;

        /// <summary>
        /// Always 0, whatever the field values.
        /// </summary>
        public int GetCode() => 0;

        /// <summary>
        /// Reports _index, which neither constructor checks for range or uniqueness.
        /// </summary>
        public int GetIndex() => _index;

        #endregion
    }
}
