// Stand-in for the game server's player data: a new user's start (Files/newuser.json), the loads
// (user info, units, decks, equipment, village shops, Gochiri mission), the saves that change them,
// and the unit and reward requests with their rules and prices from the game's tables.
using System;
using System.Collections.Generic;
using System.IO;
using GameAsset;
using HFramework;
using HFramework.Net;
using JalbeRa;
using LitJson;
using VNetwork;

namespace GameServer
{
	/// <summary>
	/// What a new game user starts with: gold, gems, units (character, grade, level, level cap),
	/// equipment (worn by the unit at Owner's place in Units, or in the bag at -1), decks (m_idList
	/// gives places in Units), the village's merchants (defFieldMartType) and the Gochiri mission;
	/// its colosseum: Colosseum.cs, its pets: Pet.cs.
	/// </summary>
	partial class NewUserFile
	{
		public int Gold;
		public int Gem;
		public List<VDataPlayerUnit> Units;
		public List<NewUserEquip> Equips;
		public List<VPlayerDeck> Decks;
		public List<int> Marts;
		public VPacketGochiriMission Gochiri;
		public int MemberSlot;
	}

	class NewUserEquip
	{
		public int AssetID;
		public int Owner = -1;
	}

	partial class UserStore
	{
		public int CoffinSlot;
		public int ScenarioID;
		public List<VDataPlayerUnit> Units = new List<VDataPlayerUnit>();
		public List<VPlayerDeck> Decks = new List<VPlayerDeck>();
		public List<VDataEquipInfo> Equips = new List<VDataEquipInfo>();
		public List<VPacketFMartInfo> Marts = new List<VPacketFMartInfo>();
		public VPacketGochiriMission Gochiri = new VPacketGochiriMission();
		public Dictionary<string, string> SaveData = new Dictionary<string, string>();
	}

	public sealed partial class Server
	{
		public const int ErrorBadRequest = 10031;		// no such unit, or not in the state the request needs
		public const int ErrorCannotPay = 10032;
		public const int ErrorCoffinFull = 10033;
		public const int ErrorRecoveryNotDone = 10034;

		void SetNewUser(UserStore _user)
		{
			NewUserFile file = JsonMapper.ToObject<NewUserFile>(File.ReadAllText(Path.Combine(FilesDir, "newuser.json")));
			_user.Gold = file.Gold;
			_user.Gem = file.Gem;
			foreach (VDataPlayerUnit start in file.Units)
			{
				VPlayerUnit unit = VPlayerUnit.Create(VGenerateID.NewUniqID(eUniqIDType.CHARACTER), start.m_assetID, (int)VPlayerManager.PlayerType.USER, start.m_grade, start.m_level);
				unit.m_Data.m_maxLv = start.m_maxLv;
				unit.m_Data.m_humanType = start.m_humanType;
				_user.Units.Add(unit.m_Data);
			}
			foreach (NewUserEquip start in file.Equips)
			{
				VDataEquipInfo item = VEquipManager.CreateData(VGenerateID.NewUniqID(eUniqIDType.EQUIPITEM), start.AssetID, start.Owner < 0 ? defInvenType.Bag : defInvenType.Player);
				item.m_ownerID = start.Owner < 0 ? 0 : _user.Units[start.Owner].m_uniqID;
				_user.Equips.Add(item);
			}
			foreach (VPlayerDeck start in file.Decks)
			{
				_user.Decks.Add(new VPlayerDeck { m_deckType = start.m_deckType, m_deckIndex = start.m_deckIndex, m_idList = start.m_idList.ConvertAll(i => _user.Units[(int)i].m_uniqID) });
			}
			_user.Marts = file.Marts.ConvertAll(id => new VPacketFMartInfo { MartID = id });
			_user.Gochiri = file.Gochiri;
			SetNewColosseum(_user, file);
			_user.Pets = file.Pets;
			_user.Items = file.Items;
			_user.MemberSlot = file.MemberSlot;
		}

		int LoadUserInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			_body.writeInt(_user.CoffinSlot);
			_body.writeInt(_user.ScenarioID);
			_body.writeInt(_user.MemberSlot);
			return 0;
		}

		int LoadPlayerUnit(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			_body.writeString(MathUtils.ToJson(_user.Units));
			return 0;
		}

		int LoadPlayerDeck(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			_body.writeString(MathUtils.ToJson(_user.Decks));
			return 0;
		}

		int LoadItemEquip(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			_body.writeString(MathUtils.ToJson(_user.Equips));
			return 0;
		}

		int LoadFMartInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			_body.writeInt(_user.Marts.Count);
			foreach (VPacketFMartInfo mart in _user.Marts)
			{
				_body.recordBegin();
				_body.writeInt(mart.MartID);
				_body.writeString(mart.MartInfoJson);
				_body.writeInt(mart.MartSlotID1);
				_body.writeString(mart.MartSlotInfo1);
				_body.writeInt(mart.MartSlotID2);
				_body.writeString(mart.MartSlotInfo2);
				_body.recordEnd();
			}
			return 0;
		}

		int LoadGochiriMission(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			_body.writeInt(_user.Gochiri.Level);
			_body.writeInt(_user.Gochiri.RewardState);
			_body.writeInt(_user.Gochiri.AssetID);
			_body.writeInt(_user.Gochiri.Achieve);
			return 0;
		}

		/// <summary>1317: the merchant's record is replaced by the one sent.</summary>
		int UpdateFMartInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			VPacketFMartInfo mart = _user.Marts.Find(m => m.MartID == _req.Params.Get("MartID", 0));
			if (mart == null)
			{
				return ErrorBadRequest;
			}
			mart.MartInfoJson = _req.Params.Get("MartInfoJson", string.Empty);
			mart.MartSlotID1 = _req.Params.Get("MartSlotID1", 0);
			mart.MartSlotInfo1 = _req.Params.Get("MartSlotInfo1", string.Empty);
			mart.MartSlotID2 = _req.Params.Get("MartSlotID2", 0);
			mart.MartSlotInfo2 = _req.Params.Get("MartSlotInfo2", string.Empty);
			return 0;
		}

		int UpdateUserSaveInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			_user.SaveData[_req.Params.Get("Key", string.Empty)] = _req.Params.Get("Value", string.Empty);
			return 0;
		}

		/// <summary>
		/// 1304: SaveUnitList takes the units' HP, MP and state (a rest in a coffin starts and ends
		/// only by the coffin commands); CoffinEnter puts a dead unit in a free slot (answering its ID
		/// and the rest's start), CoffinCancel takes it out dead, CoffinComplete heals it once its
		/// grade's time has passed; BiteHuman: Roster.cs.
		/// </summary>
		int UpdatePlayerUnit(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			string[] result = { string.Empty, string.Empty, string.Empty };
			string param1 = _req.Params.Get("StrParam1", string.Empty);
			VDataPlayerUnit unit = _user.Units.Find(m => m.m_uniqID == param1.ToLong());
			switch (_req.Params.Get("Cmd", 0))
			{
				case defUpdatePlayerCmd.SaveUnitList:
					foreach (VDataPlayerUnit saved in MathUtils.ParseJson<List<VDataPlayerUnit>>(param1) ?? new List<VDataPlayerUnit>())
					{
						unit = _user.Units.Find(m => m.m_uniqID == saved.m_uniqID);
						if (unit == null)
						{
							continue;
						}
						unit.m_hp = saved.m_hp;
						unit.m_mp = saved.m_mp;
						if (unit.m_humanType != defHumanType.Coffin && saved.m_humanType != defHumanType.Coffin)
						{
							unit.m_humanType = saved.m_humanType;
						}
					}
					break;
				case defUpdatePlayerCmd.CoffinEnter:
					if (unit == null || unit.m_humanType != defHumanType.Dead)
					{
						return ErrorBadRequest;
					}
					if (_user.Units.FindAll(m => m.m_humanType == defHumanType.Coffin).Count > _user.CoffinSlot)
					{
						return ErrorCoffinFull;
					}
					long now = NetDateTime.NowTick;
					unit.m_humanType = defHumanType.Coffin;
					unit.m_coffinDate = NetTimeUtil.TimeFromTimestamp(now);
					result[0] = param1;
					result[1] = now.ToString();
					break;
				case defUpdatePlayerCmd.CoffinCancel:
					if (unit == null || unit.m_humanType != defHumanType.Coffin)
					{
						return ErrorBadRequest;
					}
					unit.m_humanType = defHumanType.Dead;
					result[0] = param1;
					break;
				case defUpdatePlayerCmd.CoffinComplete:
					if (unit == null || unit.m_humanType != defHumanType.Coffin)
					{
						return ErrorBadRequest;
					}
					if (RecoverySecondsLeft(unit) > 0)
					{
						return ErrorRecoveryNotDone;
					}
					Recover(unit);
					result[0] = param1;
					break;
				case defUpdatePlayerCmd.BiteHuman:
					int status = BiteHuman(_user, param1, result);	// Roster.cs
					if (status != 0)
					{
						return status;
					}
					break;
				default:
					return ErrorBadRequest;
			}
			foreach (string text in result)
			{
				_body.writeString(text);
			}
			return 0;
		}

		static double RecoverySecondsLeft(VDataPlayerUnit _unit)
		{
			int needTime = Singleton<AssetManager>.Instance.camp_coffin.FindIndex(_unit.m_grade)._need_time;
			return needTime - (NetDateTime.Now - _unit.m_coffinDate).TotalSeconds;
		}

		static void Recover(VDataPlayerUnit _unit)
		{
			VPlayerUnit unit = new VPlayerUnit(_unit);
			_unit.m_humanType = defHumanType.Human;
			_unit.m_hp = unit.GetMaxHP();
			_unit.m_mp = unit.GetMaxMP();
		}

		/// <summary>False, with nothing taken, when the user has less than the price.</summary>
		static bool Pay(UserStore _user, string _costType, int _cost)
		{
			switch (_costType)
			{
				case "GOLD":
					if (_user.Gold < _cost)
					{
						return false;
					}
					_user.Gold -= _cost;
					return true;
				case "GEM":
					if (_user.Gem < _cost)
					{
						return false;
					}
					_user.Gem -= _cost;
					CountGems(_user, _cost);
					return true;
			}
			return false;
		}

		/// <summary>
		/// 1400: the rule of the packet's reqType (CUserRewardPacket.TYPE), prices from the tables;
		/// the reply answers the packet with its result and the user's gold and gems.
		/// </summary>
		int RequestReward(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			CUserRewardPacket packet = MathUtils.ParseJson<CUserRewardPacket>(_req.Params.Get("RewardJson", string.Empty));
			if (packet == null)
			{
				return ErrorBadRequest;
			}
			VDataPlayerUnit unit = _user.Units.Find(m => m.m_uniqID == packet.paramStr.ToLong());
			T_Camp_Coffin coffin = unit == null ? null : Singleton<AssetManager>.Instance.camp_coffin.FindIndex(unit.m_grade);
			int status = 0;
			switch ((CUserRewardPacket.TYPE)packet.reqType)
			{
				case CUserRewardPacket.TYPE.COFFIN_EXPAND:
				{
					// The slot to open is the one after the open ones (slot value 0 = one open).
					T_Camp_Coffin_Slot slot = Singleton<AssetManager>.Instance.coffinUnlock.Find(m => m._index == _user.CoffinSlot + 2);
					if (slot == null)
					{
						return ErrorBadRequest;
					}
					if (Pay(_user, slot._cost_type, slot._cost_value) == false)
					{
						return ErrorCannotPay;
					}
					_user.CoffinSlot++;
					packet.resultStr1 = _user.CoffinSlot.ToString();
					break;
				}
				case CUserRewardPacket.TYPE.COFFIN_IMMEDIATE_RECOVERY:
				{
					// As many paid shortenings as the rest has time left.
					if (unit == null || unit.m_humanType != defHumanType.Coffin)
					{
						return ErrorBadRequest;
					}
					int uses = (int)Math.Ceiling(Math.Max(0, RecoverySecondsLeft(unit)) / coffin._dec_time);
					if (Pay(_user, "GEM", uses * coffin._dec_cost) == false)
					{
						return ErrorCannotPay;
					}
					Recover(unit);
					break;
				}
				case CUserRewardPacket.TYPE.COFFIN_DEC_TIME:
				{
					int uses = packet.resultStr1.ToInt();
					if (unit == null || unit.m_humanType != defHumanType.Coffin || uses <= 0)
					{
						return ErrorBadRequest;
					}
					if (Pay(_user, "GEM", uses * coffin._dec_cost) == false)
					{
						return ErrorCannotPay;
					}
					unit.m_coffinDate = unit.m_coffinDate.AddSeconds(-uses * coffin._dec_time);
					packet.resultStr1 = unit.m_coffinDate.TimestampFromDateTime().ToString();
					break;
				}
				case CUserRewardPacket.TYPE.REQUEST_GOCHIRI_MISSION_REWARD:
				{
					// A done mission's reward once; then the next mission, or none past the last.
					T_Achievement_Gochiri_Mission mission = Singleton<AssetManager>.Instance.gochiri_Mission.FindID(_user.Gochiri.AssetID);
					if (mission == null || _user.Gochiri.RewardState != 1)
					{
						return ErrorBadRequest;
					}
					GiveReward(_user, mission._reward_type, mission._reward_strID, mission._reward_value);
					T_Achievement_Gochiri_Mission next = Singleton<AssetManager>.Instance.gochiri_Mission.FindIndex(mission._index + 1);
					_user.Gochiri.Level++;
					_user.Gochiri.Achieve = 0;
					_user.Gochiri.AssetID = next == null ? 0 : next.ID;
					_user.Gochiri.RewardState = next == null ? 2 : 0;
					packet.resultStr1 = MathUtils.ToJson(_user.Gochiri);
					break;
				}
				case CUserRewardPacket.TYPE.MART_BACHIRI_BUY:
				{
					// Goods of the user's saved village shop, at their price, once.
					VPacketFMartInfo mart = _user.Marts.Find(m => m.MartID == defFieldMartType.Bachiri);
					List<VDataBachiriMart> stock = mart == null ? null : MathUtils.ParseJson<List<VDataBachiriMart>>(mart.MartInfoJson) ?? new List<VDataBachiriMart>();
					VDataBachiriMart goods = stock?.Find(m => m.m_aID == packet.paramStr.ToInt());
					if (goods == null || goods.m_count > 0)
					{
						return ErrorBadRequest;
					}
					if (Pay(_user, "GOLD", goods.m_cost) == false)
					{
						return ErrorCannotPay;
					}
					goods.m_count++;
					mart.MartInfoJson = MathUtils.ToJson(stock);
					packet.resultStr1 = goods.m_count.ToString();
					break;
				}
				case CUserRewardPacket.TYPE.COLOSSEUM_DEFENCE_REWARD:
					status = ClaimDefenceReward(_user, packet);
					break;
				case CUserRewardPacket.TYPE.CONSUME_GEM_REWARD:
					status = ClaimGemReward(_user, packet);
					break;
				case CUserRewardPacket.TYPE.CHARACTER_DISMISS:
				case CUserRewardPacket.TYPE.CHARACTER_SLOT_EXPAND:
					status = RequestRosterReward(_user, packet);	// Roster.cs
					break;
				default:
					status = RequestEventReward(_user, packet);	// Events.cs
					break;
			}
			if (status != 0)
			{
				return status;
			}
			_body.writeInt(packet.reqType);
			_body.writeString(MathUtils.ToJson(packet));
			_body.writeInt(_user.Gold);
			_body.writeInt(_user.Gem);
			return 0;
		}
	}
}
