/*
 * Turns the object once at start so its local x axis points toward a target, using only a z
 * rotation as in a 2D scene.
 */
using UnityEngine;

public class BulletSupport : MonoBehaviour 
{
    public GameObject _target;
	// Use this for initialization
	void Start () 
    {
        LookAtPos();
	}
	
	public void LookAtPos()
    {
        if (_target != null)
        {
            // The aim point sits 0.3 units right of the target; with no target the rotation is
            // left unchanged.
            Vector3 distantce = new Vector3(_target.transform.position.x + 0.3f, _target.transform.position.y, _target.transform.position.z)
                - transform.position;
            float rotateAngle = Mathf.Atan2(distantce.y, distantce.x) * Mathf.Rad2Deg;
            transform.rotation = Quaternion.Euler(0, 0, rotateAngle);
        }
            
    }
	
}
