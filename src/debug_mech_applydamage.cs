/*
 * After an 8-second delay, sends ApplyDamage with sendArray to this object's components about
 * every 0.3 seconds, with IntervalDamage and Update passing control back and forth through the
 * ready flag.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class debug_mech_applydamage : MonoBehaviour
{
    public bool ready;
    public object[] sendArray;
    public debug_mech_applydamage() => sendArray = new object[2];

    public virtual IEnumerator Start()
    {
        sendArray[0] = 150;
        sendArray[1] = true;
        yield return new WaitForSeconds(8.0f);
        StartCoroutine_Auto(IntervalDamage());
    }

    public virtual void Update()
    {
        if (ready)
        {
            StartCoroutine_Auto(IntervalDamage());
            // Cleared in the same frame, so each time ready is set starts one new round rather
            // than one per frame.
            ready = false;
        }
    }

    public virtual IEnumerator IntervalDamage()
    {
        yield return new WaitForSeconds(0.3f);
        // DontRequireReceiver means no error is raised when no component handles ApplyDamage.
        transform.SendMessage("ApplyDamage" , sendArray , SendMessageOptions.DontRequireReceiver);
        ready = true;
    }

    public virtual void Main()
    {
    }
}
