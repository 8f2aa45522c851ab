/*
 * Pools passive skill effect objects by resource name. ShowSkillEffect loads a prefab from
 * Resources/Skill_Passive on first use. On later calls it reuses an inactive instance, or clones
 * the first one when all are active. It then points the instance at a target through FollowTarget,
 * names it with the caller's id and activates it. ClearSkillEffect deactivates the instances with
 * that id so they can be reused. A resource that fails to load is stored as null, and later
 * requests for it return null without trying the load again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using JalbeRa;

public class PassiveEffectManager : MonoBehaviour
{
    static PassiveEffectManager s_instance = null;

    /// <summary>
    /// Finds a scene instance, or creates a host object, on first access and caches it.
    /// </summary>
    public static PassiveEffectManager Instance
    {
        get
        {
            if (null == s_instance)
			{
				s_instance = FindObjectOfType(typeof(PassiveEffectManager)) as PassiveEffectManager;
				if (null == s_instance)
				{
					GameObject container = new GameObject("PassiveEffectManager");
					s_instance = container.AddComponent(typeof(PassiveEffectManager)) as PassiveEffectManager;
				}
			}
			return s_instance;	
        }
    }

    /// <summary>
    /// Keyed by resource name. Each list holds every instance made from that prefab, active or not,
    /// and its first entry is the template for clones.
    /// </summary>
    private Dictionary<string, List<Transform>> dicResources;
    private List<Transform> effectTrans;

    private string folderName = "Skill_Passive/";

    void Awake()
    {
        dicResources = new Dictionary<string, List<Transform>>();
        effectTrans = new List<Transform>();
    }

    /// <summary>
    /// 스킬 이펙트 활성화
    /// </summary>
    /// <param name="_resName">리소스 경로(폴더 제외, 확장자 제외)</param>
    /// <param name="_parent">이펙트가 따라갈 대상</param>
    /// <param name="_uniqID">이펙트 ID</param>
    public Transform ShowSkillEffect(string _resName, Transform _parent, string _uniqID)
    {
        Transform effectTf = null;
        if (true == dicResources.ContainsKey(_resName))
        {
            List<Transform> listTransform = dicResources[_resName];
            if (null == listTransform)
            {
                return null;
            }

            int tfCount = listTransform.Count;
            if (0 == tfCount)
            {
                return null;
            }

            for (int i = 0; i < tfCount; i++)
            {
                // 활성화 상태라면 건너뜀
                if (true == listTransform[i].gameObject.activeSelf)
                {
                    continue;
                }
                effectTf = listTransform[i];
                break;
            }
            // When every instance is active, the first one is cloned; for example, with two active
            // instances a third is made and added to the list. The clone carries the FollowTarget
            // component of the original.
            if (null == effectTf && null != listTransform[0])
            {
                // 이펙트 갯수 부족으로 인스턴스 하나 더 생성하여 리스트에 추가
                effectTf = Instantiate(listTransform[0]);
                listTransform.Add(effectTf);
            }
        }
        else
        {
            GameObject effectPrefab = Resources.Load(folderName + _resName) as GameObject;
            if (null != effectPrefab)
            {
                List<Transform> listParticle = new List<Transform>();
                effectTf = Instantiate(effectPrefab.transform);
                
                // FollowTarget is added only to the first instance; later instances get it through
                // cloning, and the GetComponent call below depends on it.
                effectTf.gameObject.AddComponent<FollowTarget>();
                
                listParticle.Add(effectTf);
                dicResources.Add(_resName, listParticle);
            }
            else
            {
                dicResources.Add(_resName, null);
            }
        }
        if (null == effectTf)
        {
            return null;
        }

        // The instance's name doubles as its id, which ClearSkillEffect matches on.
        effectTf.GetComponent<FollowTarget>().SetTarget(_parent);
        effectTf.name = _uniqID;
        effectTf.gameObject.SetActive(true);

        return effectTf;
    }

    /// <summary>
    /// _uniqID 에 해당하는 스킬 이펙트 비활성화
    /// </summary>
    /// <param name="_resName">리소스 경로(폴더 제외, 확장자 제외)</param>
    /// <param name="_uniqID">이펙트 ID</param>
    public void ClearSkillEffect(string _resName, string _uniqID)
    {
        if (dicResources.ContainsKey(_resName))
        {
            if (null == dicResources[_resName])
            {
                return;
            }
            // Every instance whose name matches is hidden, so instances sharing an id are all
            // cleared together.
            List<Transform> listTransform = dicResources[_resName].FindAll(m => m.name == _uniqID);
            if (null != listTransform && 0 < listTransform.Count)
            {
                int count = listTransform.Count;
                for (int i = 0; i < count; i++)
                {
                    listTransform[i].gameObject.SetActive(false);
                }
            }
        }
    }

    public void ClearAllEffectTrans()
    {
        for(int i = 0; i < effectTrans.Count; i++)
        {
            Destroy(effectTrans[i].gameObject);
        }

        effectTrans.Clear();
    }
}
