namespace AnimationOrTween
{
	/// <summary>
	/// Whether a tweening action should happen in the forward direction, reverse direction, or just toggle.
	/// </summary>

	public enum Direction { Reverse = -1, Toggle = 0, Forward = 1, }

	/// <summary>
	/// Whether an action should happen when the animation gets disabled.
	/// </summary>

	public enum DisableCondition { DisableAfterReverse = -1, DoNotDisable = 0, DisableAfterForward = 1, }

	/// <summary>
	/// What to do when an animation gets enabled after being previously disabled.
	/// </summary>
	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
		IgnoreDisabledState = 2,
	}
}
