/*
 * Rotates the object every frame while RotateValue is 0, then after about four seconds sets
 * RotateValue to 1 and disables the Animator on StopAnim.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RotateObjectC : MonoBehaviour
{
    public float rotateX;
    public float rotateY = 5f;
    public float rotateZ;
    public int RotateValue;

    public GameObject StopAnim;

    // Update is called once per frame
    private void Update()
    {
        if (RotateValue == 0)
        {
            // A new coroutine starts each frame, and it rotates the object once right away, before
            // it waits.
            StartCoroutine(WaitToStop());
        }
    }

    private IEnumerator WaitToStop()
    {
        transform.Rotate(rotateX * Time.deltaTime, rotateY * Time.deltaTime, rotateZ * Time.deltaTime);

        yield return new WaitForSeconds(4f);

        RotateValue = 1;
        StopAnim.GetComponent<Animator>().enabled = false;
    }
}
