using System;
using System.Collections.Generic;
using GameAsset;
using HFramework;
using JalbeRa;
using UnityEngine;

/// <summary>
/// The field of the Stage (the current field's rows: the first stage of its zone): the map objects laid
/// on its map (by its map object box), its monsters (drawn from its monster boxes) and, as VMTrap's
/// respawner, its traps' objects and the waves its summon traps bring into the battle. In the camp
/// it shows the pets that stand there, the wagon Hoochiri and the Dino, while the player uses them.
/// </summary>
public class Respawn : MonoBehaviour, iTrapRespawn
{
	/// <summary>Tiles across the field's map, whose centre the mini map shows in its middle.</summary>
	const int c_MapSize = 59;

	List<objStat> m_specialObj = new List<objStat>();

	void Awake()
	{
		VMTrap.Instance.Init(this);
		T_Field_Info field = GetFieldAsset();
		if (field == null)
		{
			return;
		}
		List<T_Field_Map_Object_Box> box = Singleton<AssetManager>.Instance.map_Object_Box.FindAll(m => m._str_ID == field._map_object_box_ID);
		int count = RandomUtils.GetRandomMax(field._map_object_min, field._map_object_max);
		for (int i = 0; i < count; i++)
		{
			int index = VDataUtil.GetRandBoxIndex(box.ConvertAll(m => m._pdf));
			T_Field_Map_Object obj = index < 0 ? null : Singleton<AssetManager>.Instance.map_Object.FindID(box[index]._map_object_ID);
			if (obj != null)
			{
				objStat stat = new objStat();
				stat._id = obj.ID;
				stat._name = obj._object_strID;
				stat._resName = obj._res_name;
				stat._tileIndex = new IntVector2(RandomUtils.GetRandom(0, c_MapSize), RandomUtils.GetRandom(0, c_MapSize));
				m_specialObj.Add(stat);
			}
		}
	}

	void OnDestroy()
	{
		VMTrap.Instance.ClearData();
	}

	/// <summary>The current field's row; null when no field is set.</summary>
	public T_Field_Info GetFieldAsset()
	{
		return Singleton<AssetManager>.Instance.field_Info.Find(m => m._zone == Singleton<VFieldManager>.Instance.GetFieldAID());
	}

	public List<objStat> GetSpecialObj()
	{
		return m_specialObj;
	}

	/// <summary>_count monsters drawn from the box by their rows' weights (none from a box with no rows).</summary>
	public List<VMonsterUnit> GetMonsters(string _boxID, int _count)
	{
		List<T_Field_Monster_Box> box = Singleton<AssetManager>.Instance.monster_Box.FindAll(m => m._str_ID == _boxID);
		List<VMonsterUnit> list = new List<VMonsterUnit>();
		for (int i = 0; i < _count; i++)
		{
			int index = VDataUtil.GetRandBoxIndex(box.ConvertAll(m => m._pdf));
			T_Field_Monster asset = index < 0 ? null : Singleton<AssetManager>.Instance.field_Monster.FindID(box[index]._monster_ID);
			if (asset != null)
			{
				list.Add(new VMonsterUnit(asset));
			}
		}
		return list;
	}

	public Transform LoadTrapObj(IntVector2 _tilePos, int _gameMode, int _type)
	{
		Transform trap = Instantiate(Resources.Load<GameObject>("Trap/trap_" + _type).transform, transform);
		trap.localPosition = new Vector3(_tilePos.x, 0, _tilePos.y);
		return trap;
	}

	public void ActivateTrap(IntVector2 _trapTile, Action _dealyedAction)
	{
		if (_dealyedAction != null)
		{
			_dealyedAction();
		}
	}

	/// <summary>
	/// Up to _monsterCount of the field's monsters join the battle, one on each free tile of the
	/// area _areaRange around the tile.
	/// </summary>
	public void RespawnWave(IntVector2 _spawnCenterTile, Action _delayedAction, int _monsterCount, int _areaRange)
	{
		Player player = GameObject.FindWithTag("Player").GetComponent<Player>();
		List<VMonsterUnit> wave = GetMonsters(GetFieldAsset()._monster_box_ID, _monsterCount);
		int count = 0;
		foreach (IntVector2 tile in Singleton<VSkillManager>.Instance.GetAttackArea(_areaRange, _spawnCenterTile))
		{
			if (count < wave.Count && player.IsEmptyTile(tile))
			{
				player.AddCharacter(wave[count++], tile, Character.defEnemyCamp);
			}
		}
		Debug.Log(string.Format("[wave] {0} at ({1},{2})", count, _spawnCenterTile.x, _spawnCenterTile.y));
		if (_delayedAction != null)
		{
			_delayedAction();
		}
	}

	void HoochiriActive(bool _isOn)
	{
		transform.Find("Hoochiri").gameObject.SetActive(_isOn);
	}

	void DinoActive(bool _isOn)
	{
		transform.Find("Dino").gameObject.SetActive(_isOn);
	}
}
