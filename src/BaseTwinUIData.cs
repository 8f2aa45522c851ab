using UnityEngine;
using System.Collections.Generic;

public class BaseTwinUIData
{
    public eGUISetID Id;
    public eTwinUI_Type uiType;

	public Transform transUI;
	public Transform transScript;

	public eGUILayer layer;
	public string onFuncName;
	public string offFuncName;

	// 커맨드 큐에 명령을 이미 넣어서 UI를 키는 경우 명령의 대기열에 들어가는 것을 방지하기 위해 체크함
	public bool bOpenUI;

	// 특수 파라미터, UI 투명화 여부
	public bool bEnableBlur;
	public bool bEnableBloom;

	public List<bool> bGuideOn;

	/// <summary>
	/// Defaults are a Scale transition, no layer, blur and bloom both on, closed, and an empty
	/// guide list.
	/// </summary>
	public BaseTwinUIData(eGUISetID ui_id)
	{
		Id = ui_id;
        uiType = eTwinUI_Type.Scale;

		transUI = null;
		transScript = null;

		layer = eGUILayer.None;
		onFuncName= string.Empty;
		offFuncName = string.Empty;
		bOpenUI = false;

		bEnableBlur = true;
		bEnableBloom = true;

		bGuideOn = new List<bool>();
	}

    public bool IsOpen()
    {
        return bOpenUI;
    }
}
