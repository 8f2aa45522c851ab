using System;
using System.Collections.Generic;
using LitJson;

namespace GameAsset
{
	/// <summary>
	/// Base of every table helper. Rows are kept in registration order and by asset ID; the index
	/// given to Add is stored beside each row and may repeat. The JSON members read and write the
	/// rows' public fields with LitJson.
	/// </summary>
	public class AssetHelper<T> where T : class, new()
	{
		private List<T> dataList = new List<T>();
		private List<int> indexList = new List<int>();
		private Dictionary<int, T> idMap = new Dictionary<int, T>();

		/// <summary>
		/// false when assetID is already registered; the table is then unchanged.
		/// </summary>
		protected bool Add(int assetID, int code, int index, T data)
		{
			if (idMap.ContainsKey(assetID))
				return false;

			idMap.Add(assetID, data);
			dataList.Add(data);
			indexList.Add(index);
			return true;
		}

		/// <summary>
		/// Registers the rows the program needs to run; helpers with built-in rows override it.
		/// </summary>
		public virtual void RegistryDefaultData()
		{
		}

		/// <summary>
		/// JSON of one row, or an empty string when the ID is not registered.
		/// </summary>
		public string GetJsonData(int assetID)
		{
			T data = FindID(assetID);
			return data == null ? string.Empty : JsonMapper.ToJson(data);
		}

		/// <summary>
		/// JSON array of every row in table order.
		/// </summary>
		public string GetJsonList()
		{
			return JsonMapper.ToJson(dataList);
		}

		/// <summary>
		/// Overwrites the row with the same ID, or adds the row; false when the text is no row.
		/// </summary>
		public bool SetJsonData(string jsonData)
		{
			try
			{
				T data = JsonMapper.ToObject<T>(jsonData);
				return data != null && Put(data);
			}
			catch (JsonException)
			{
				return false;
			}
		}

		/// <summary>
		/// Loads a JSON array of rows as SetJsonData does each one; returns how many were loaded.
		/// </summary>
		public int SetJsonList(string jsonListData)
		{
			List<T> list;
			try
			{
				list = JsonMapper.ToObject<List<T>>(jsonListData);
			}
			catch (JsonException)
			{
				return 0;
			}

			int count = 0;
			if (list != null)
			{
				foreach (T data in list)
				{
					if (data != null && Put(data))
						count++;
				}
			}
			return count;
		}

		public T FindID(int assetID)
		{
			T data;
			idMap.TryGetValue(assetID, out data);
			return data;
		}

		/// <summary>
		/// First row registered with this index, or null.
		/// </summary>
		public T FindIndex(int index)
		{
			int pos = indexList.IndexOf(index);
			return pos < 0 ? null : dataList[pos];
		}

		public T Find(Predicate<T> match)
		{
			return dataList.Find(match);
		}

		public List<T> FindAll(Predicate<T> match)
		{
			return dataList.FindAll(match);
		}

		public int GetCount()
		{
			return dataList.Count;
		}

		/// <summary>
		/// Row at position i (0-based) in table order.
		/// </summary>
		public T this[int i]
		{
			get { return dataList[i]; }
		}

		private bool Put(T data)
		{
			int id = ReadKey(data, "ID");
			int index = ReadKey(data, "_index");
			T old = FindID(id);
			if (old == null)
				return Add(id, 0, index, data);

			int pos = dataList.IndexOf(old);
			dataList[pos] = data;
			indexList[pos] = index;
			idMap[id] = data;
			return true;
		}

		/// <summary>
		/// ID and index come from IAssetData; rows without it carry public ID and _index fields.
		/// </summary>
		private static int ReadKey(T data, string field)
		{
			IAssetData asset = data as IAssetData;
			if (asset != null)
				return field == "ID" ? asset.GetAssetID() : asset.GetIndex();
			return (int)typeof(T).GetField(field).GetValue(data);
		}
	}
}
