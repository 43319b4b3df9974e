/*
 * Dispatches a module's fight-start effect to the action class numbered by its Id: a caller sets
 * tFight, then calls Action with the module, and the switch builds the matching MoZu_N_Action and
 * passes it both the fight and the module. Each case makes exactly one call and then returns, so a
 * module runs at most one fight-start action per call. Ids with no case here, among them 23 to 25,
 * 47 and any above 48, leave the fight untouched, and 23 to 25 are handled after a spell by
 * MoZu_Spell_1_AfterSpell instead.
 */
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
/// Runs the fight-start effect of one module, chosen by its Id, against the fight held in tFight.
/// </summary>
public class MoZu_Spell_0_WhenFightStart 
{
    /// <summary>
    /// Must be set before Action is called, since every case passes it straight to the module's
    /// action.
    /// </summary>
    public C_Fight tFight;
    /// <summary>
    /// Each call builds a fresh action object, so no state carries over between modules or between
    /// fights.
    /// </summary>
    public void Action(BaseMoZu tMoZu)
    {
        // tMoZu must be non-null, since reading Id from a null module throws before any case is
        // reached. Only the numeric Id decides which action runs.
        switch (tMoZu.Id)
        {
            // Unlisted Ids return quietly, with no error or log, so a module added to the game
            // needs its own case here to take effect.
            default:
                return;
            // Case order has no effect on behaviour, because a switch on an int jumps straight to
            // the one matching label, so a new Id can be added anywhere in the list.
            case 0:
                // Every case follows this pattern: the class number matches the Id, so Id 0 builds
                // MoZu_0_Action, and the same module instance goes in with the fight so the action
                // works on the module that triggered it.
                new MoZu_0_Action().Action(tFight, tMoZu);
                return;
            case 1:
                new MoZu_1_Action().Action(tFight, tMoZu);
                return;
            case 2:
                new MoZu_2_Action().Action(tFight, tMoZu);
                return;
            case 3:
                new MoZu_3_Action().Action(tFight, tMoZu);
                return;
            case 4:
                new MoZu_4_Action().Action(tFight, tMoZu);
                return;
            case 5:

                new MoZu_5_Action().Action(tFight, tMoZu);
                return;
            // Ids 6 to 8 are not listed, so those modules do nothing at fight start.
            case 9:

                new MoZu_9_Action().Action(tFight, tMoZu);
                return;
            case 10:

                new MoZu_10_Action().Action(tFight, tMoZu);
                return;
            case 11:

                new MoZu_11_Action().Action(tFight, tMoZu);
                return;
            case 12:

                new MoZu_12_Action().Action(tFight, tMoZu);
                return;
            case 13:

                new MoZu_13_Action().Action(tFight, tMoZu);
                return;
            case 14:

                new MoZu_14_Action().Action(tFight, tMoZu);
                return;
            case 15:

                new MoZu_15_Action().Action(tFight, tMoZu);
                return;
            case 16:

                new MoZu_16_Action().Action(tFight, tMoZu);

                return;
            case 17:

                new MoZu_17_Action().Action(tFight, tMoZu);
                return;
            case 18:

                new MoZu_18_Action().Action(tFight, tMoZu);
                return;
            case 19:

                new MoZu_19_Action().Action(tFight, tMoZu);
               
                return;
            case 20:

                new MoZu_20_Action().Action(tFight, tMoZu);
                return;
            case 21:

                new MoZu_21_Action().Action(tFight, tMoZu);
                return;
            case 22:

                new MoZu_22_Action().Action(tFight, tMoZu);
                return;
            // Ids 23, 24 and 25 have no case here, so case 22 is followed directly by case 26;
            // those three modules are dispatched after a spell by MoZu_Spell_1_AfterSpell.
            case 26:

                new MoZu_26_Action().Action(tFight, tMoZu);
                
                return;
            case 27:

                new MoZu_27_Action().Action(tFight, tMoZu);
               
                return;
            case 28:

                new MoZu_28_Action().Action(tFight, tMoZu);
              
                return;
            case 29:

                new MoZu_29_Action().Action(tFight, tMoZu);
                
                return;
            case 30:

                new MoZu_30_Action().Action(tFight, tMoZu);
                return;
            case 31:

                new MoZu_31_Action().Action(tFight, tMoZu);
                return;
            case 32:

                new MoZu_32_Action().Action(tFight, tMoZu);
                return;
            case 33:

                new MoZu_33_Action().Action(tFight, tMoZu);
             
                return;
            case 34:

                new MoZu_34_Action().Action(tFight, tMoZu);
               
                return;
            case 35:

                new MoZu_35_Action().Action(tFight, tMoZu);
               
                return;
            case 36:

                new MoZu_36_Action().Action(tFight, tMoZu);
                return;
            case 37:

                new MoZu_37_Action().Action(tFight, tMoZu);
               
                return;
            case 38:

                new MoZu_38_Action().Action(tFight, tMoZu);
                return;
            case 39:

                new MoZu_39_Action().Action(tFight, tMoZu);
                return;
            case 40:

                new MoZu_40_Action().Action(tFight, tMoZu);
                return;
            case 41:

                new MoZu_41_Action().Action(tFight, tMoZu);
            
                return;
            case 42:

                new MoZu_42_Action().Action(tFight, tMoZu);
                return;
            case 43:

                new MoZu_43_Action().Action(tFight, tMoZu);
                return;
            case 44:

                new MoZu_44_Action().Action(tFight, tMoZu);
                return;
            case 45:

                new MoZu_45_Action().Action(tFight, tMoZu);
                return;
            case 46:

                new MoZu_46_Action().Action(tFight, tMoZu);
               
                return;
            // Id 47 has no case and falls to default. 48 is the highest Id this switch handles, so
            // a module with any larger Id runs nothing at fight start.
            case 48:

                new MoZu_48_Action().Action(tFight, tMoZu);
                return;
        }
    }


}
