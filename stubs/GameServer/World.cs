// Stand-in for the game server's fields (1309) and zone records (1211): a field start records the
// zone the user sets out to (with its game mode); its result ends it, and a clear counts
// on the zone's record with the zone's cubes (T_Field_Zone_Info._cube_value).
using System.Collections.Generic;
using GameAsset;
using HFramework;
using HFramework.Net;
using JalbeRa;

namespace GameServer
{
	partial class UserStore
	{
		public int FieldAID;	// the zone being played, 0: none
		public int GameMode;
		public List<VPacketZoneRecord> ZoneRecords = new List<VPacketZoneRecord>();
	}

	public sealed partial class Server
	{
		int LoadZoneRecord(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			_body.writeString(MathUtils.ToJson(_user.ZoneRecords));
			return 0;
		}

		int UpdateFieldInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			switch (_req.Params.Get("Cmd", 0))
			{
				case defUpdateFieldCmd.GameModeStart:
					int fieldAID = _req.Params.Get("FieldAID", 0);
					if (Singleton<AssetManager>.Instance.zoneInfo.Find(m => m._zone == fieldAID) == null)
					{
						return ErrorBadRequest;
					}
					_user.FieldAID = fieldAID;
					_user.GameMode = _req.Params.Get("GameMode", 0);
					break;
				case defUpdateFieldCmd.GameModeResult:
					T_Field_Zone_Info zone = Singleton<AssetManager>.Instance.zoneInfo.Find(m => m._zone == _user.FieldAID);
					if (zone == null)
					{
						return ErrorBadRequest;
					}
					if (_req.Params.Get("IsClear", 0) == 1)
					{
						VPacketZoneRecord record = _user.ZoneRecords.Find(m => m.ZoneAID == zone.ID);
						if (record == null)
						{
							record = new VPacketZoneRecord { ZoneAID = zone.ID };
							_user.ZoneRecords.Add(record);
						}
						record.ClearCount++;
						record.CubeCount += zone._cube_value;
					}
					_user.FieldAID = 0;
					break;
				default:
					return ErrorBadRequest;
			}
			_body.writeInt(_user.FieldAID);
			_body.writeInt(_user.GameMode);
			_body.writeString(MathUtils.ToJson(_user.ZoneRecords));
			return 0;
		}
	}
}
