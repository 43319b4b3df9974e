/*
 * When Steam is initialized, opens the Steam overlay store page for the app id given to AppId_t.
 */
using UnityEngine;
using Steamworks;

public class SteamScript : MonoBehaviour
{
    void Start()
    {
    }

    public void click_AddToSteamWishlist()
    {
        if (SteamManager.Initialized)
        {
            SteamFriends.ActivateGameOverlayToStore(new AppId_t(0), EOverlayToStoreFlag.k_EOverlayToStoreFlag_None);
        }
    }
}
