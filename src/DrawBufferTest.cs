/*
 * On Start, runs a coroutine that calls Resources.UnloadUnusedAssets and then waits one second,
 * repeating for as long as the component's coroutines keep running.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DrawBufferTest : MonoBehaviour
{
	private Zalvolio.AssetsManager assetMgr;

    private ulong count = 0;

	void Start ()
    {
        assetMgr = Zalvolio.Manager.Get<Zalvolio.AssetsManager>();

		StartCoroutine(Test());
	}

    private IEnumerator Test()
    {
        while (true)
        {
            Resources.UnloadUnusedAssets();

            yield return new WaitForSeconds(1.0f);
        }
    }
}
