using GameAsset;
using HFramework;
using JalbeRa;

/// <summary>
/// The story's chapters, from the user's scenario (defScenarioType: an odd one ends a chapter, the
/// even one after it starts the next) and the story rows (T_Story_Trigger_Table): a chapter's steps
/// in the camp come first, then those of its stage.
/// </summary>
public class CutSceneReader : Singleton<CutSceneReader>
{
	const string c_CampScene = "CAMP";

	static int ScenarioID
	{
		get { return Singleton<VUserManager>.Instance.m_userInfo.m_Data.m_scenarioID; }
	}

	/// <summary>The chapters whose end the user has reached.</summary>
	public int GetClearedChapter
	{
		get { return (ScenarioID + 1) / 2; }
	}

	/// <summary>The chapter to play: the one after those cleared.</summary>
	public int GetChapter
	{
		get { return GetClearedChapter + 1; }
	}

	public int GetNextScenarioType
	{
		get { return ScenarioID + 1; }
	}

	public bool IsPlayingChapter1()
	{
		return GetChapter == 1;
	}

	/// <summary>Whether a story stage is played: the game is in story mode.</summary>
	public bool IsAvailableStagePlaying()
	{
		return Singleton<VUserManager>.Instance.GetGameMode() == defGameMode.Scenario;
	}

	/// <summary>The ID of the chapter's first step in its stage; 0 when the chapter has none.</summary>
	public int GetChapterScenarioStartID(int _chapter)
	{
		T_Story_Trigger_Table step = Singleton<AssetManager>.Instance.story_Trigger.Find(m => m._chapter_index == _chapter && m._scene_condition != c_CampScene);
		return step == null ? 0 : step.ID;
	}
}
