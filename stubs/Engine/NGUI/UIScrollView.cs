// Stands in for NGUI's UIScrollView, UIPanel, UIWrapContent (the game's own version) and SpringPanel: positions and row indexes, nothing is drawn.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
    /// <summary>The clip area (x, y, width, height); NGUI's default size.</summary>
    public Vector4 baseClipRegion = new Vector4(0f, 0f, 300f, 200f);
    /// <summary>How far the content has scrolled: the panel's offset from its start.</summary>
    public Vector2 clipOffset { get { return -(Vector2)transform.localPosition; } }

    /// <summary>The size of the clip area.</summary>
    public Vector2 GetViewSize() { return new Vector2(baseClipRegion.z, baseClipRegion.w); }
}

public class UIScrollView : MonoBehaviour
{
    public delegate void OnDragNotification();

    public UIPanel panel { get { return GetComponent<UIPanel>(); } }
    /// <summary>Runs when the player starts dragging the view.</summary>
    public OnDragNotification onDragStarted;

    /// <summary>Puts the view at its content's start; no content is measured, so every amount does that.</summary>
    public void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        transform.localPosition = Vector3.zero;
    }

    /// <summary>The game's own: moves the view to a position at once.</summary>
    public void MoveTarget(Vector3 pos)
    {
        transform.localPosition = pos;
    }

    /// <summary>The game's own: runs when the view is dragged past its content's edge.</summary>
    public System.Action OnRestrictWithPannel;

    /// <summary>Puts the view back at its content's start.</summary>
    public void ResetPosition()
    {
        transform.localPosition = Vector3.zero;
    }
}

/// <summary>
/// A list drawn with a few pooled rows (the children): row i shows the real index first + i, and
/// onInitializeItem fills each row for its real index. Real indexes run from 0 to maxIndex.
/// </summary>
public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

    public int itemSize = 100;
    public int maxIndex;
    public OnInitializeItem onInitializeItem;
    int mFirst;

    public void InitScroll()
    {
        mFirst = 0;
    }

    /// <summary>A list of count rows: real indexes 0 to count - 1.</summary>
    public void SetMaxIndex(int count)
    {
        maxIndex = count - 1;
    }

    /// <summary>Refills every pooled row, from startIndex, or from where the list was when keepPosition.</summary>
    public void StartScroll(bool keepPosition, int startIndex = 0)
    {
        if (!keepPosition) mFirst = Mathf.Max(0, startIndex);
        for (int i = 0; i < transform.childCount; i++)
            UpdateItem(transform.GetChild(i), mFirst + i);
    }

    /// <summary>The game's own: shows and fills the pooled row item for the real index; a row outside 0..maxIndex is hidden.</summary>
    public void UpdateItem(Transform item, int realIndex)
    {
        bool within = realIndex >= 0 && realIndex <= maxIndex;
        item.gameObject.SetActive(within);
        if (within && onInitializeItem != null) onInitializeItem(item.gameObject, transform.children.IndexOf(item), realIndex);
    }

    /// <summary>A drag by rows (towards the end when positive): the rows show the list from there, stopping at its
    /// ends. False when the drag goes past the list's end.</summary>
    internal bool Scroll(int rows)
    {
        int first = mFirst + rows, last = Mathf.Max(0, maxIndex + 1 - transform.childCount);
        StartScroll(false, Mathf.Min(first, last));
        return first <= last;
    }

    /// <summary>Shows the list from that real index on (within the list).</summary>
    public void Jump(int realIndex)
    {
        mFirst = Mathf.Max(0, Mathf.Min(realIndex, maxIndex));
    }

    /// <summary>The game's own: lays the pooled rows out one itemSize apart below the panel's offset.</summary>
    public void ResetChildPositionsPublic(float clipOffsetY)
    {
        for (int i = 0; i < transform.childCount; i++)
            transform.GetChild(i).localPosition = new Vector3(0f, clipOffsetY - i * itemSize, 0f);
    }
}

/// <summary>Moves its object to target over the next frames, at a speed set by strength.</summary>
public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target;
    public float strength = 10f;
    /// <summary>Runs once the object has reached target.</summary>
    public OnFinished onFinished;

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        Vector3 pos = Vector3.Lerp(transform.localPosition, target, strength * Time.deltaTime);
        if ((pos - target).magnitude < 0.01f)
        {
            pos = target;
            enabled = false;
        }
        transform.localPosition = pos;
        if (!enabled && onFinished != null) onFinished();
    }
}
