/*
 * Moves a camera every late frame so it trails a target: its yaw and height ease toward the
 * target's, then it is set a fixed distance behind the target along that eased yaw and turned to
 * face it. Running in LateUpdate lets it read the target after the target has moved that frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace UnityStandardAssets.Utility
{
    public class SmoothFollow : MonoBehaviour
    {
        // The target we are following
        [SerializeField]
        private Transform target;
        // The distance in the x-z plane to the target
        [SerializeField]
        private float distance = 10.0f;
        // the height we want the camera to be above the target
        [SerializeField]
        private float height = 5.0f;
        // How fast we damp the rotation and the height
        [SerializeField]
        private float rotationDamping;
        /// <summary>
        /// Each damping value is multiplied by Time.deltaTime to form the Lerp fraction, so it acts
        /// as a rate per second; at zero, the camera never turns or rises toward the target.
        /// </summary>
        [SerializeField]
        private float heightDamping;



        // Use this for initialization
        void Start() { }

        // Update is called once per frame
        void LateUpdate()
        {
            // Early out if we don't have a target
            if (!target)
                return;

            // Calculate the current rotation angles
            float wantedRotationAngle = target.eulerAngles.y;
            float wantedHeight = target.position.y + height;

            // Example: with rotationDamping 3 and a 0.02 s frame, LerpAngle closes 6% of the gap
            // each frame, and from 350 to 10 degrees it passes through 0 rather than going back
            // through 180.
            float currentRotationAngle = transform.eulerAngles.y;
            float currentHeight = transform.position.y;

            // Damp the rotation around the y-axis
            currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);

            // Damp the height
            currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

            // Convert the angle into a rotation
            Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

            // Set the position of the camera on the x-z plane to:
            // distance meters behind the target
            transform.position = target.position;
            // Rotating Vector3.forward by the eased yaw gives a heading, and subtracting it times
            // distance puts the camera behind the target: yaw 90 and distance 10 put it 10 units
            // along -x from the target.
            transform.position -= currentRotation * Vector3.forward * distance;

            // Set the height of the camera
            transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);

            // Always look at the target
            transform.LookAt(target);
        }
    }
}
