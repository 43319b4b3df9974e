/*
 * Menu scene controller. Awake sets C_Fight_LvUpData.inWhichScene to 0, calls tSaveLoad.LoadData,
 * and only then rebuilds the static module list from the shared C_SaveData singleton. The button
 * handler hides the background effect image and show_Menu_BG_TeXiao turns it back on. show_News
 * puts a news banner under tCanvas that destroys itself after a delay.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 菜单场景：打开时读取存档，并按存档重建拥有的模组
/// </summary>
public class C_Menu : MonoBehaviour
{
    public C_SaveLoad tSaveLoad = new C_SaveLoad();
    public C_Menu_Language tC_Menu_Language = new C_Menu_Language();

    public Canvas tCanvas;
    public Image pf_image_News;
    public Image image_Menu_BG_TeXiao;//菜单背景特效

    void Awake()
    {
        C_Fight_LvUpData.inWhichScene = 0;
        tSaveLoad.LoadData();
        set_MoZu_U_Have();
    }

    //存档里的模组列表 -> C_Fight_LvUpData.MoZu_U_Have，每个模组三个 isIn
    void set_MoZu_U_Have()
    {
        C_SaveData tSave = Singleton<C_SaveData>.Instance;
        // The list is static, so it is emptied first; without this, reopening the menu would
        // append every module again.
        C_Fight_LvUpData.MoZu_U_Have.Clear();
        for (int i = 0; i < tSave.MoZu_U_Have_ID.Count; i++)
        {
            BaseMoZu tMoZu = BaseMoZu.MoZu_By_ID(tSave.MoZu_U_Have_ID[i]);
            tMoZu.Lv = tSave.MoZu_U_Have_Lv[i];
            tMoZu.tCount = tSave.MoZu_U_Have_Count[i];
            for (int j = 0; j < 3; j++)
            {
                // The isIn flags are stored flat, three per module: module i reads entries 3i to
                // 3i+2, so i = 2 reads 6, 7 and 8.
                tMoZu.isIn[j] = tSave.multiList_MoZu_isIn[i * 3 + j];
            }
            C_Fight_LvUpData.MoZu_U_Have.Add(tMoZu);
        }
    }

    //菜单按钮被点击时，关闭菜单背景特效
    public void When_MenuBtn_BeClick(int which)
    {
        image_Menu_BG_TeXiao.gameObject.SetActive(false);
    }

    public void show_Menu_BG_TeXiao()
    {
        image_Menu_BG_TeXiao.gameObject.SetActive(true);
    }

    public void show_News(string tNews)
    {
        Image tNewsPre = Instantiate(pf_image_News);
        tNewsPre.transform.SetParent(tCanvas.transform);
        tNewsPre.transform.SetAsLastSibling();
        tNewsPre.GetComponent<SelfUI_News>().text_News.text = tNews;
        // A 10-character message stays 0.5 + 10 × 0.1 = 1.5 seconds.
        tNewsPre.transform.localPosition = new Vector2(0, 78);
        tNewsPre.transform.localScale = new Vector2(1, 1);
        // 字越多显示越久：0.5秒 + 每个字0.1秒
        Destroy(tNewsPre.gameObject, 0.5f + tNews.Length * 0.1f);
    }
}
