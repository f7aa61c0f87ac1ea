// Stand-in for Unity's UnityEngine.UI: only the members that GR15's scripts call. Not Unity.
namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public float alpha = 1f;
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { this.alpha = alpha; }
    }

    public class Text : Graphic
    {
        public string text = string.Empty;
    }

    public class Image : Graphic { }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }

    public class InputField : Behaviour
    {
        public string text = string.Empty;
        public Graphic placeholder;
    }
}
