/*
 * Waits delaySeconds on the coroutine clock, then runs action once; it runs only when passed to
 * StartCoroutine.
 */
using System;
using System.Collections;
using UnityEngine;

//延时执行:供各处 tips_ 以 StartCoroutine 调用
public class DelayToInvoke : MonoBehaviour
{
    public static IEnumerator DelayToInvokeDo(Action action, float delaySeconds)
    {
        yield return new WaitForSeconds(delaySeconds);
        action();
    }
}
