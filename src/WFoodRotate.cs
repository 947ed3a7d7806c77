/*
 * Spins its GameObject by lowering its local z angle at WFoodFactory.SelfRotateSpeed degrees per
 * second, starting from the rotation it had at Start.
 */
using UnityEngine;

public class WFoodRotate : MonoBehaviour
{
    private Vector3 SelfEulerAngle = Vector3.zero;

	void Start () {
        SelfEulerAngle = transform.localEulerAngles;
    }

    void Update()
    {
        if (!gameObject.activeSelf)
            return;

        SelfEulerAngle.z -= Time.deltaTime * WFoodFactory.SelfRotateSpeed;
        // Wraps the angle by 360 once it passes -360, so -362 becomes -2 and the value stays
        // bounded.
        if(SelfEulerAngle.z < -360)
        {
            SelfEulerAngle.z += 360;
        }

        transform.localEulerAngles = SelfEulerAngle;
    }
}
