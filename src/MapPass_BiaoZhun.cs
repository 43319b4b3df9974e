/// <summary>
/// Registers a fixed, non-random schedule on the shared C_Fight_MakeEnemy with Enemy_QiangDu set to
/// 1. The batches follow MapPass_4's first values, counts and floats, with E_21 or E_7 where
/// MapPass_4 uses E_17. Unlike MapPass_4, it leaves tToFight_Enemy as it was.
/// </summary>
public class MapPass_BiaoZhun
{
    public C_Fight_MakeEnemy tMakeEnemy;
    public void start_MakeEnemy()
    {
        C_Fight_LvUpData.Enemy_QiangDu = 1f;
        // Single entries come first: one E_7 at 0, then five E_JY_1 between 100 and 415.
        tMakeEnemy.MakeEnemy(0f, new E_7(), 1, 0.1f);
        tMakeEnemy.MakeEnemy(100f, new E_JY_1(), 1, 1f);
        tMakeEnemy.MakeEnemy(200f, new E_JY_1(), 1, 1f);
        tMakeEnemy.MakeEnemy(300f, new E_JY_1(), 1, 1f);
        tMakeEnemy.MakeEnemy(410f, new E_JY_1(), 1, 1f);
        tMakeEnemy.MakeEnemy(415f, new E_JY_1(), 1, 1f);
        // Batches follow, with counts of 30 to 120 and the last float mostly shrinking from 4 to
        // 0.25.
        tMakeEnemy.MakeEnemy(0f, new E_21(), 50, 4f);
        tMakeEnemy.MakeEnemy(20f, new E_18(), 30, 3f);
        tMakeEnemy.MakeEnemy(50f, new E_21(), 90, 3f);
        tMakeEnemy.MakeEnemy(80f, new E_5(), 100, 2f);
        tMakeEnemy.MakeEnemy(110f, new E_18(), 50, 1.5f);
        tMakeEnemy.MakeEnemy(170f, new E_7(), 60, 1f);
        tMakeEnemy.MakeEnemy(200f, new E_18(), 100, 1f);
        tMakeEnemy.MakeEnemy(230f, new E_18(), 100, 1f);
        tMakeEnemy.MakeEnemy(260f, new E_5(), 80, 0.6f);
        tMakeEnemy.MakeEnemy(290f, new E_5(), 70, 0.4f);
        tMakeEnemy.MakeEnemy(300f, new E_7(), 110, 0.5f);
        tMakeEnemy.MakeEnemy(320f, new E_18(), 60, 0.4f);
        tMakeEnemy.MakeEnemy(350f, new E_7(), 120, 0.4f);
        tMakeEnemy.MakeEnemy(380f, new E_5(), 110, 0.4f);
        tMakeEnemy.MakeEnemy(410f, new E_18(), 100, 0.25f);
        tMakeEnemy.MakeEnemy(420f, new E_5(), 120, 0.25f);
        tMakeEnemy.MakeEnemy(420f, new E_7(), 120, 0.25f);
        // Repeats the 420f, 120, 0.25f of the two final batches.
        tMakeEnemy.tFight.set_time_StopMakeEnemy(420f, 120, 0.25f);
    }
}
