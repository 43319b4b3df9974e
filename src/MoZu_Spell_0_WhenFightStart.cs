using UnityEngine;
using DarkTonic.MasterAudio;
using YooAsset;
using System.Security.Cryptography;
using TMPro;
using Debug = UnityEngine.Debug;
using DG.Tweening;
using static C_Fight;
using Steamworks;
using UnityEngine.SubsystemsImplementation;

/// <summary>
/// Runs the fight-start effect of one relic, chosen by its Id, against the fight held in tFight.
/// </summary>
public class MoZu_Spell_0_WhenFightStart 
{
    /// <summary>
    /// Must be set before Action is called, since every case passes it straight to the relic's
    /// action.
    /// </summary>
    public C_Fight tFight;
    /// <summary>
    /// Each call builds a fresh action object, so no state carries over between relics or between
    /// fights.
    /// </summary>
    public void Action(BaseMoZu tMoZu)
    {
        // Only the Ids listed here act at fight start; any other Id, such as 6, 7, 8, 23 to 25 or
        // 47, falls to default and does nothing.
        switch (tMoZu.Id)
        {
            // Unlisted Ids return quietly, with no error or log, so a relic added to the game
            // needs its own case here to take effect.
            default:
                return;
            case 0:
                MoZu_0_Action zB000 = new MoZu_0_Action();
                zB000.Action(tFight, tMoZu);
                return;
            case 1:
                MoZu_1_Action zB001 = new MoZu_1_Action();
                zB001.Action(tFight, tMoZu);
                return;
            case 2:
                MoZu_2_Action zB002 = new MoZu_2_Action();
                zB002.Action(tFight, tMoZu);
                return;
            case 3:
                MoZu_3_Action zB003 = new MoZu_3_Action();
                zB003.Action(tFight, tMoZu);
                return;
            case 4:
                MoZu_4_Action zB004 = new MoZu_4_Action();
                zB004.Action(tFight, tMoZu);
                return;
            case 5:

                MoZu_5_Action zB005 = new MoZu_5_Action();
                zB005.Action(tFight, tMoZu);
                return;
            // Ids 6 to 8 are not listed, so those relics do nothing at fight start.
            case 9:

                MoZu_9_Action zB009 = new MoZu_9_Action();
                zB009.Action(tFight, tMoZu);
                return;
            case 10:

                MoZu_10_Action zB010 = new MoZu_10_Action();
                zB010.Action(tFight, tMoZu);
                return;
            case 11:

                MoZu_11_Action zB011 = new MoZu_11_Action();
                zB011.Action(tFight, tMoZu);
                return;
            case 12:

                MoZu_12_Action zB012 = new MoZu_12_Action();
                zB012.Action(tFight, tMoZu);
                return;
            case 13:

                MoZu_13_Action zB013 = new MoZu_13_Action();
                zB013.Action(tFight, tMoZu);
                return;
            case 14:

                MoZu_14_Action zB014 = new MoZu_14_Action();
                zB014.Action(tFight, tMoZu);
                return;
            case 15:

                MoZu_15_Action zB015 = new MoZu_15_Action();
                zB015.Action(tFight, tMoZu);
                return;
            case 16:

                MoZu_16_Action zB016 = new MoZu_16_Action();
                zB016.Action(tFight, tMoZu);

                return;
            case 17:

                MoZu_17_Action zB017 = new MoZu_17_Action();
                zB017.Action(tFight, tMoZu);
                return;
            case 18:

                MoZu_18_Action zB018 = new MoZu_18_Action();
                zB018.Action(tFight, tMoZu);
                return;
            case 19:

                MoZu_19_Action zB019 = new MoZu_19_Action();
                zB019.Action(tFight, tMoZu);
               
                return;
            case 20:

                MoZu_20_Action zB020 = new MoZu_20_Action();
                zB020.Action(tFight, tMoZu);
                return;
            case 21:

                MoZu_21_Action zB021 = new MoZu_21_Action();
                zB021.Action(tFight, tMoZu);
                return;
            case 22:

                MoZu_22_Action zB022 = new MoZu_22_Action();
                zB022.Action(tFight, tMoZu);
                return;
            // Ids 23 to 25 are skipped here because their effects run after a spell, in
            // MoZu_Spell_1_AfterSpell.
            case 26:

                MoZu_26_Action zB026 = new MoZu_26_Action();
                zB026.Action(tFight, tMoZu);
                
                return;
            case 27:

                MoZu_27_Action zB027 = new MoZu_27_Action();
                zB027.Action(tFight, tMoZu);
               
                return;
            case 28:

                MoZu_28_Action zB028 = new MoZu_28_Action();
                zB028.Action(tFight, tMoZu);
              
                return;
            case 29:

                MoZu_29_Action zB029 = new MoZu_29_Action();
                zB029.Action(tFight, tMoZu);
                
                return;
            case 30:

                MoZu_30_Action zB030 = new MoZu_30_Action();
                zB030.Action(tFight, tMoZu);
                return;
            case 31:

                MoZu_31_Action zB031 = new MoZu_31_Action();
                zB031.Action(tFight, tMoZu);
                return;
            case 32:

                MoZu_32_Action zB032 = new MoZu_32_Action();
                zB032.Action(tFight, tMoZu);
                return;
            case 33:

                MoZu_33_Action zB033 = new MoZu_33_Action();
                zB033.Action(tFight, tMoZu);
             
                return;
            case 34:

                MoZu_34_Action zB034 = new MoZu_34_Action();
                zB034.Action(tFight, tMoZu);
               
                return;
            case 35:

                MoZu_35_Action zB035 = new MoZu_35_Action();
                zB035.Action(tFight, tMoZu);
               
                return;
            case 36:

                MoZu_36_Action zB036 = new MoZu_36_Action();
                zB036.Action(tFight, tMoZu);
                return;
            case 37:

                MoZu_37_Action zB037 = new MoZu_37_Action();
                zB037.Action(tFight, tMoZu);
               
                return;
            case 38:

                MoZu_38_Action zB038 = new MoZu_38_Action();
                zB038.Action(tFight, tMoZu);
                return;
            case 39:

                MoZu_39_Action zB039 = new MoZu_39_Action();
                zB039.Action(tFight, tMoZu);
                return;
            case 40:

                MoZu_40_Action zB040 = new MoZu_40_Action();
                zB040.Action(tFight, tMoZu);
                return;
            case 41:

                MoZu_41_Action zB041 = new MoZu_41_Action();
                zB041.Action(tFight, tMoZu);
            
                return;
            case 42:

                MoZu_42_Action zB042 = new MoZu_42_Action();
                zB042.Action(tFight, tMoZu);
                return;
            case 43:

                MoZu_43_Action zB043 = new MoZu_43_Action();
                zB043.Action(tFight, tMoZu);
                return;
            case 44:

                MoZu_44_Action zB044 = new MoZu_44_Action();
                zB044.Action(tFight, tMoZu);
                return;
            case 45:

                MoZu_45_Action zB045 = new MoZu_45_Action();
                zB045.Action(tFight, tMoZu);
                return;
            case 46:

                MoZu_46_Action zB046 = new MoZu_46_Action();
                zB046.Action(tFight, tMoZu);
               
                return;
            // Id 47 is not listed, and 48 is the highest Id handled at fight start.
            case 48:

                MoZu_48_Action zB048 = new MoZu_48_Action();
                zB048.Action(tFight, tMoZu);
                return;
        }
    }


}
