/*
 * Spins a wheel each frame so it looks like it rolls with its parent cart on the track; Start
 * finds the cart once and Update turns the wheel by the distance the cart travelled.
 */
using UnityEngine;

namespace ZenFulcrum.Track {

    public class WheelSpin : MonoBehaviour {
        protected TrackCart cart;
        protected Rigidbody rb;
        public float wheelRadius = 0.2f;

        // Use this for initialization
        protected void Start() {
            cart = gameObject.GetComponentInParent<TrackCart>();
            rb = cart ? cart.GetComponent<Rigidbody>() : null;

            if (!cart) {
                Debug.LogWarning("No parent TrackCart, cannot spin wheels", this);
                return;
            }
        }

        // Update is called once per frame
        protected void Update() {
            // Does nothing without a parent cart or while the cart is off a track.
            if (!cart || !cart.CurrentTrack) {
                return;
            }

            var rot = transform.rotation;

            // Signed forward speed, so reversing spins the wheel backwards.
            var linearVelocity = Vector3.Dot(cart.GetVelocityOnTrack(), cart.transform.forward);
            var circumference = 2 * Mathf.PI * wheelRadius;
            var deltaDist = linearVelocity * Time.deltaTime;
            // For example, a radius of 0.2 gives a circumference of about 1.257, so moving 0.1
            // turns about 28.6 degrees.
            var deltaRot = deltaDist / circumference * 360;
            // Pre-multiplying applies the turn in world space about the cart's right axis.
            rot = Quaternion.AngleAxis(deltaRot, cart.transform.right) * rot;

            transform.rotation = rot;
        }
    }
}
