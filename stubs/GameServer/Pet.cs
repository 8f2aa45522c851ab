// Stand-in for the game server's pets (1229, 1329): a user's pets and items start from
// Files/newuser.json (Pets, Items); feeding takes the items, with the level and stamina rules of
// the game's tables (VMPet): stamina never goes above the level's max, a pet with no stamina is not
// turned on.
using System;
using System.Collections.Generic;
using HFramework;
using HFramework.Net;
using JalbeRa;

namespace GameServer
{
	partial class NewUserFile
	{
		public List<VPacketPetInfo> Pets;
		public Dictionary<string, int> Items;
	}

	partial class UserStore
	{
		public List<VPacketPetInfo> Pets;
	}

	public sealed partial class Server
	{
		public const int ErrorNoPetStamina = 10146;

		int LoadUserPetInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			_body.writeString(MathUtils.ToJson(_user.Pets));
			_body.writeString(MathUtils.ToJson(_user.Items));
			return 0;
		}

		/// <summary>1329: turns a pet on or off, or feeds it stamina food or exp items the user has.</summary>
		int UpdateUserPetInfo(UserStore _user, NetRequest _req, NetReplyWriter _body)
		{
			VPacketPetInfo pet = _user.Pets.Find(m => m.Type == _req.Params.Get("PetType", 0));
			int param1 = _req.Params.Get("Param1", 0);
			int param2 = _req.Params.Get("Param2", 0);
			if (pet == null || param1 < 0 || param2 < 0)
			{
				return ErrorBadRequest;
			}
			string food = VMPet.GetStaminaItemID(VMPet.FoodStamina);
			string bigFood = VMPet.GetStaminaItemID(VMPet.BigFoodStamina);
			string expItem = VMPet.GetExpItemID(pet.Type);
			int maxStamina = VMPet.GetMaxStamina(pet.Type, pet.Level);
			switch (_req.Params.Get("Cmd", 0))
			{
				case defUpdatePetInfo.Active:
					if (param1 != 0 && pet.Stamina <= 0)
					{
						return ErrorNoPetStamina;
					}
					pet.IsUse = param1 != 0;
					break;
				case defUpdatePetInfo.UseStaminaItem:
					if (param1 + param2 == 0 || pet.Stamina >= maxStamina)
					{
						return ErrorBadRequest;
					}
					if (_user.Items.GetValueOrDefault(food) < param1 || _user.Items.GetValueOrDefault(bigFood) < param2)
					{
						return ErrorCannotPay;
					}
					_user.Items[food] = _user.Items.GetValueOrDefault(food) - param1;
					_user.Items[bigFood] = _user.Items.GetValueOrDefault(bigFood) - param2;
					pet.Stamina = Math.Min(maxStamina, pet.Stamina + param1 * VMPet.FoodStamina + param2 * VMPet.BigFoodStamina);
					break;
				case defUpdatePetInfo.UseExpItem:
					if (param1 == 0 || pet.Exp + param1 > VMPet.GetMaxExp(pet.Type))
					{
						return ErrorBadRequest;
					}
					if (_user.Items.GetValueOrDefault(expItem) < param1)
					{
						return ErrorCannotPay;
					}
					_user.Items[expItem] = _user.Items.GetValueOrDefault(expItem) - param1;
					pet.Exp += param1;
					pet.Level = VMPet.GetLevelOfExp(pet.Type, pet.Exp);
					break;
				default:
					return ErrorBadRequest;
			}
			return LoadUserPetInfo(_user, _req, _body);
		}
	}
}
