using UnityEngine;

/// <summary>The camp's screen root (tagged "ui"); its screens are registered with UI_Control.</summary>
public class UI_Camp : MonoBehaviour
{
}
