/*
 * Every frame, including in the editor, places this object as the reflection of source across the
 * plane of mirror's local X and Z axes. It copies source's rotation, negates source's height in
 * mirror space, then turns to face the point where source's forward ray meets that plane.
 */
using UnityEngine;

namespace 퀉 {
    [ExecuteInEditMode]
    public class MirroredFollower : MonoBehaviour {
        public MirroredFollower() { }
 
        public GameObject source;
        public GameObject mirror;
 
        void Update() {
            if (null != mirror && null != source) {
                transform.position = source.transform.position;
                transform.rotation = source.transform.rotation;
                Vector3 loc = mirror.transform.InverseTransformPoint(source.transform.position);
                loc.y = -loc.y;
                transform.position = mirror.transform.TransformPoint(loc);
                
                Vector3 up = mirror.transform.rotation * new Vector3(0,1,0);
                Plane p = new Plane(up, mirror.transform.position);
                float distance = float.MaxValue;
                Ray ray = new Ray(source.transform.position,source.transform.forward);
                // The hit result is ignored; for a ray parallel to the plane, Unity returns a
                // distance of 0, so the object faces source's own position.
                p.Raycast(ray,out distance);
                Vector3 hit = ray.GetPoint(distance);
                transform.LookAt(hit);
            }
        }
    }
}
