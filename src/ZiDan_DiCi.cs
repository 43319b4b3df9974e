/*
 * A ground spike that moves to BornPos and damages each enemy entering its trigger. After 0.1s it
 * makes the next spike tX_PianYi to the side and 80 higher, then removes itself 0.5s later. The
 * chain ends once a spike's BornPos falls outside x in (-490, 490) or reaches y 900 or more.
 */
using UnityEngine;
using UnityEngine.UI;

// 地刺：逐段向前生成
public class ZiDan_DiCi : MonoBehaviour
{
    private int attackDamage = 30; // 攻击伤害

    public Image image_MakeEnemy_BG;
    public Image pf_ZiDan_4_DiCi;

    public Vector2 BornPos;
    public float tX_PianYi;

    void Start()
    {
        SetPos();
        Timer.Wait(0.1f, () =>
        {
            if (BornPos.x > -490 && BornPos.x < 490 && BornPos.y < 900)
            {
                // Example: starting at (-400, -400) with offset 60, the spike at (500, 800) fails
                // the x test, so it makes no next spike.
                MakeNextDiCi(new Vector2(BornPos.x + tX_PianYi, BornPos.y + 80), tX_PianYi);
            }

            Destroy(gameObject, 0.5f);
        });
    }


    void SetPos()
    {
        GetComponent<RectTransform>().localPosition = BornPos;
    }

    public void MakeNextDiCi(Vector2 _BornPos, float _tX_PianYi)
    {
        // The copy's fields are set in this same call, before its Start runs, so its SetPos places
        // it at the given BornPos.
        Image tDiCi = GameObject.Instantiate(pf_ZiDan_4_DiCi);
        tDiCi.transform.SetParent(image_MakeEnemy_BG.transform);
        tDiCi.transform.SetAsLastSibling();

        tDiCi.GetComponent<ZiDan_DiCi>().image_MakeEnemy_BG = image_MakeEnemy_BG;
        tDiCi.GetComponent<ZiDan_DiCi>().tX_PianYi = _tX_PianYi;
        tDiCi.GetComponent<ZiDan_DiCi>().BornPos = _BornPos;
        tDiCi.GetComponent<RectTransform>().localScale = new Vector2(1f, 1f);

    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Enemy"))
        {
            Health health = other.GetComponent<Health>();
            if (health != null)
            {
                health.TakeDamage(attackDamage, 0, 1);
            }
        }
    }
}
