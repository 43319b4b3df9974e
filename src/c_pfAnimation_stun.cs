/*
 * Rocks the attached UI element endlessly: YaoBai_0 turns it to +15 degrees on Z over 0.6 seconds,
 * then YaoBai_1 turns it to -15, each starting the other on completion, and SetLink kills the
 * tween when the object is destroyed.
 */
using UnityEngine;
using DG.Tweening;

public class c_pfAnimation_stun : MonoBehaviour {

	// Use this for initialization
	void Start () {
        YaoBai_0();
	}
	
    void YaoBai_0()
    {
        gameObject.GetComponent<RectTransform>().DORotate(new Vector3(0, 0, 15), 0.6f).SetEase(Ease.InOutQuad).SetLink(gameObject).OnComplete(() =>
        {
            YaoBai_1();
        });
    }

    void YaoBai_1()
    {
        gameObject.GetComponent<RectTransform>().DORotate(new Vector3(0, 0, -15), 0.6f).SetEase(Ease.InOutQuad).SetLink(gameObject).OnComplete(() =>
        {
            YaoBai_0();
        });
    }
}
