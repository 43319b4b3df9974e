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
/// Runs the after-spell effect of one module, chosen by its Id; only Ids 23, 24 and 25 have one.
/// </summary>
public class MoZu_Spell_1_AfterSpell 
{
    /// <summary>
    /// Must be set before Action is called, since each case passes it on.
    /// </summary>
    public C_Fight tFight;
    public void Action(BaseMoZu tMoZu)
    {
        switch (tMoZu.Id)
        {
            // Every other Id, including all fight-start Ids, does nothing here.
            default:
                return;           
            case 23:




                new MoZu_23_Action().Action(tFight, tMoZu);

                return;
            case 24:

                new MoZu_24_Action().Action(tFight, tMoZu);

                return;
            case 25:

                new MoZu_25_Action().Action(tFight, tMoZu);


                return;
        }
    }


}
