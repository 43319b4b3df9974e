using UnityEngine;
using DarkTonic.MasterAudio;
using YooAsset;
using System.Security.Cryptography;
using TMPro;
using Debug = UnityEngine.Debug;
using DG.Tweening;
using Steamworks;

/// <summary>
/// Has no behaviour yet; Start and Update are empty, so adding it to an enemy changes nothing.
/// </summary>
public class EnemyMove_0 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
