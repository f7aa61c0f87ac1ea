/*
 * Shows a one-time tip from a shared static string, slides and fades it in on start, then fades it
 * out after four seconds and destroys the image object.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class TipsSystem : MonoBehaviour
{

    public Transform Tips_;

    public Image Image_Tips;
    public Text Text_Tips;

    private void Start()
    {
        Text_Tips.text = gr15_main.Text_Tips_ONCE;
        // Clearing the string after reading means later instances don't repeat this tip.
        gr15_main.Text_Tips_ONCE = string.Empty;

        Tips_.DOLocalMoveY(238, 6).SetEase(Ease.OutQuart);

        Image_Tips.CrossFadeAlpha(1, 0.2f, true);
        Text_Tips.CrossFadeAlpha(1, 0.2f, true);

        // Called by name, so renaming the method silently stops the fade-out.
        Invoke("tweener_Del_Function", 4);
    }
    void tweener_Del_Function()
    {
        Image_Tips.CrossFadeAlpha(0, 2, true);
        Text_Tips.CrossFadeAlpha(0, 2, true);

        Destroy(Image_Tips.gameObject, 2); // 완전히 사라지면 삭제한다
    }
}
