// Stand-in for Unity's UI package: the text and image that RPM writes.
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}

public class Image : Component
{
    public float fillAmount;
}
