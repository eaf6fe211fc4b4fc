/*
 * Cart component holding its current track; its on-track velocity is simply its Rigidbody's
 * velocity.
 */
using UnityEngine;

namespace ZenFulcrum.Track {

    public class TrackCart : MonoBehaviour {
        public Track CurrentTrack;

        public Vector3 GetVelocityOnTrack() {
            return GetComponent<Rigidbody>().velocity;
        }
    }

    public class Track : MonoBehaviour { }
}
