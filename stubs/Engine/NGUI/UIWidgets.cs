// Stands in for NGUI's widgets (UIWidget, UILabel, UISprite with its UIAtlas, UITexture), UIProgressBar and NGUIText: values only, nothing is drawn.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color { get; set; } = Color.white;
}

public class UILabel : UIWidget
{
    static readonly Object font = new Object { name = "font" };
    string mText = "";
    public string text { get { return mText; } set { mText = value ?? ""; } }
    /// <summary>The label's font; a blank placeholder, as the art is not here.</summary>
    public Object ambigiousFont { get { return font; } }

    /// <summary>Readies NGUIText for this label; the stand-in measures no glyphs, so there is nothing to set.</summary>
    public void UpdateNGUIText() { }
    /// <summary>Whether the label's colour runs into its gradient's.</summary>
    public bool applyGradient { get; set; } = true;
}

public class UISprite : UIWidget
{
    public string spriteName { get; set; }
    public UIAtlas atlas { get; set; } = new UIAtlas();
}

/// <summary>A sprite sheet; the art is not here, so it holds no sprites.</summary>
public class UIAtlas
{
    public UISpriteData GetSprite(string name) { return null; }
}

public class UISpriteData
{
}

/// <summary>Text layout; no glyphs are measured, so a text keeps its own line breaks.</summary>
public static class NGUIText
{
    public static Color tint = Color.white;
    public static int rectHeight, regionHeight;

    public static bool WrapText(string text, out string finalText, bool keepCharCount, bool wrapLineColors)
    {
        finalText = text ?? "";
        return true;
    }
}

public class UITexture : UIWidget
{
    public Texture mainTexture { get; set; }
}

public class UIProgressBar : MonoBehaviour
{
    float mValue = 1f;
    public float value { get { return mValue; } set { mValue = Mathf.Clamp01(value); } }
}
