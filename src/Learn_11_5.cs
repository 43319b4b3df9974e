using UnityEngine;

/// <summary>
/// MonoBehaviour with empty Start and Update methods; it holds no option data.
/// </summary>
public class Learn_11_5 : MonoBehaviour
{
	void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
