using UnityEngine;

/// <summary>The stage's screen, which the skills are handed when they act.</summary>
public class UI_Stage : MonoBehaviour
{
}
