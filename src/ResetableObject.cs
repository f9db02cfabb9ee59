using UnityEngine;

//Allows an object to be reset to its original state (position and rotation as well as velocity).
//http://docs.unity3d.com/ScriptReference/Rigidbody.Sleep.html
//http://docs.unity3d.com/ScriptReference/Rigidbody.WakeUp.html
public class ResetableObject : MonoBehaviour {

	private Vector3 initialPosition;
	private Quaternion initialRotation;

	private Vector3 savedTranslational; 
	private Vector3 savedRotational;

	// Use this for initialization
	void Start () {
		initialPosition = transform.position;
		initialRotation = transform.rotation;

        // Seeds the saved values so that resuming without a prior pause restores the starting
        // velocities.
        savedTranslational = rigidbody.velocity;
        savedRotational = rigidbody.angularVelocity;
	}

	//Reset position and rotational velocities.
	public void ResetObject() {
        // This leaves gravity and kinematic state unchanged, so a paused object stays frozen after
        // reset.
        transform.position = initialPosition;
        transform.rotation = initialRotation;
		rigidbody.velocity = Vector3.zero;
		rigidbody.angularVelocity = Vector3.zero;
	}

    //Freeze all movements.
    public void PauseObject() {

		savedTranslational = rigidbody.velocity;
		savedRotational = rigidbody.angularVelocity;
		rigidbody.Sleep();

		rigidbody.velocity = Vector3.zero;
		rigidbody.angularVelocity = Vector3.zero;
		rigidbody.useGravity = false;
		rigidbody.isKinematic = true;
	}

    //Restart all movements.
	public void ResumeObject() {
        
		// Gravity is always switched back on here, whatever it was before pausing.
		rigidbody.useGravity = true;
		rigidbody.isKinematic = false;
		// Kinematic bodies ignore velocity, so the saved velocities are restored only after
		// isKinematic is cleared.
		rigidbody.velocity = savedTranslational;
		rigidbody.angularVelocity = savedRotational;
		rigidbody.WakeUp();
	}




}
