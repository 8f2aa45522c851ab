using System.Collections.Generic;
using HFramework;
using HFramework.Net;
using JalbeRa;

/// <summary>
/// Loads the user's party decks: one string, the JSON list of their VPlayerDeck.
/// </summary>
public class Action1205 : GameAction
{
	ActionResult actionResult;

	public Action1205() : base(1205, VRecvUser.ResLoadPlayerDeck)
	{}

	protected override void DecodePackage( NetReader reader )
	{
		actionResult = new ActionResult();
		actionResult["DeckList"] = MathUtils.ParseJson<List<VPlayerDeck>>(reader.readString()) ?? new List<VPlayerDeck>();
	}

	public override ActionResult GetResponseData()
	{
		return actionResult;
	}
}
