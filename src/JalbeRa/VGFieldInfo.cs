namespace JalbeRa
{
	/// <summary>
	/// The field being played: the zone the World map started (its T_Field_Info rows have it as _zone)
	/// and its game mode. None is set until a field starts.
	/// </summary>
	public class VGFieldInfo
	{
		public int CurrentFieldAID;
		public int GameMode;
		public int Torchlight;		// the torch's light left

		public bool IsValidData()
		{
			return CurrentFieldAID > 0;
		}
	}
}
