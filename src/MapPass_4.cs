/// <summary>
/// Fills the fight's enemy roster with a fixed six-slot array, then registers a fixed, non-random
/// schedule of enemy entries through the shared C_Fight_MakeEnemy. Enemy_QiangDu is pinned at 1
/// instead of being computed from whichNanDu_choose. Each call passes a constant first value, an
/// enemy instance, a count and a final float. The closing set_time_StopMakeEnemy repeats the
/// arguments of the last batch.
/// </summary>
public class MapPass_4
{
    public C_Fight_MakeEnemy tMakeEnemy;
    public void start_MakeEnemy()
    {
        // The trailing null leaves the sixth slot empty. E_10 is scheduled below but is not among
        // the five types listed here.
        tMakeEnemy.tFight.tData.tToFight_Enemy = new BaseEnemy[6] { new E_17(), new E_18(), new E_5(), new E_JY_0(), new E_BOSS_0(), null };
        C_Fight_LvUpData.Enemy_QiangDu = 1f;
        tMakeEnemy.MakeEnemy(10f, new E_10(), 1, 0.2f);
        tMakeEnemy.MakeEnemy(20f, new E_10(), 1, 0.2f);
        tMakeEnemy.MakeEnemy(30f, new E_10(), 1, 0.2f);
        tMakeEnemy.MakeEnemy(220f, new E_10(), 1, 0.2f);
        tMakeEnemy.MakeEnemy(360f, new E_10(), 1, 0.2f);
        // Entries with count 1 come first: a single E_17, then elites and the E_BOSS_0 at
        // scattered first values.
        tMakeEnemy.MakeEnemy(0f, new E_17(), 1, 0.1f);
        tMakeEnemy.MakeEnemy(80f, new E_JY_0(), 1, 1f);
        tMakeEnemy.MakeEnemy(160f, new E_JY_0(), 1, 1f);
        tMakeEnemy.MakeEnemy(165f, new E_BOSS_0(), 1, 1f);
        tMakeEnemy.MakeEnemy(360f, new E_JY_0(), 1, 1f);
        // From here each entry is a batch of 30 to 120, and the last float mostly falls as the
        // first value climbs, from 4 at 0 to 0.25 at 410 and 420.
        tMakeEnemy.MakeEnemy(0f, new E_17(), 50, 4f);
        tMakeEnemy.MakeEnemy(20f, new E_18(), 30, 3f);
        tMakeEnemy.MakeEnemy(50f, new E_17(), 90, 3f);
        tMakeEnemy.MakeEnemy(80f, new E_5(), 100, 2f);
        tMakeEnemy.MakeEnemy(110f, new E_18(), 50, 1.5f);
        tMakeEnemy.MakeEnemy(170f, new E_17(), 60, 1f);
        tMakeEnemy.MakeEnemy(200f, new E_18(), 100, 1f);
        tMakeEnemy.MakeEnemy(230f, new E_18(), 100, 1f);
        tMakeEnemy.MakeEnemy(260f, new E_5(), 80, 0.6f);
        tMakeEnemy.MakeEnemy(290f, new E_5(), 70, 0.4f);
        tMakeEnemy.MakeEnemy(300f, new E_17(), 110, 0.5f);
        tMakeEnemy.MakeEnemy(320f, new E_18(), 60, 0.4f);
        tMakeEnemy.MakeEnemy(350f, new E_17(), 120, 0.4f);
        tMakeEnemy.MakeEnemy(380f, new E_5(), 110, 0.4f);
        tMakeEnemy.MakeEnemy(410f, new E_18(), 100, 0.25f);
        tMakeEnemy.MakeEnemy(420f, new E_5(), 120, 0.25f);
        tMakeEnemy.MakeEnemy(420f, new E_17(), 120, 0.25f);
        // Repeats the 420f, 120, 0.25f of the two final batches.
        tMakeEnemy.tFight.set_time_StopMakeEnemy(420f, 120, 0.25f);
    }
}
