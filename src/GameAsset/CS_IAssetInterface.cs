namespace GameAsset
{
    /// <summary>
    /// 에셋 데이터 인터페이스
    /// </summary>
    public interface IAssetData
    {
        int GetAssetID();
        int GetCode();
        int GetIndex();
    }

    /// <summary>
    /// 에셋 데이터 JSON 변환 인터페이스
    /// </summary>
    public interface IAssetHelper
    {
        string GetJsonData(int assetID);
        string GetJsonList();
        bool SetJsonData(string jsonData);
        /// <summary>
        /// Returns how many rows were loaded.
        /// </summary>
        int SetJsonList(string jsonListData);
    }
}
