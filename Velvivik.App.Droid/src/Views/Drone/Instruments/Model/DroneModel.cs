using Urho;

namespace Velvivik.App.Droid.Views.Drone.Instruments.Model
{
    /// <summary>
    /// Urho scene that mirrors the drone attitude and the camera direction on a 3D model.
    /// </summary>
    public class DroneModel : Application
    {
        private float cameraYaw;
        private float droneRoll;
        private float droneYaw;
        private float dronePitch;
        private Node cameraNode;
        private Node droneNode;
        private Viewport viewport;
        private Matrix4 cameraTransform;
        private Matrix4 droneTransform;

        public DroneModel(ApplicationOptions options = null) : base(options)
        {
        }

        /// <summary>
        /// Looking ahead around the up/Y-axis
        /// </summary>
        public float CameraYaw
        {
            get => cameraYaw;
            set
            {
                cameraYaw = value;
                UpdateCameraTransformation();
            }
        }

        /// <summary>
        /// The roll of the drone around the X-axis
        /// </summary>
        public float DroneRoll
        {
            get => droneRoll;
            set
            {
                droneRoll = value;
                UpdateDroneTransformation();
            }
        }
        /// <summary>
        /// The yaw of the drone around the up/Y-axis
        /// </summary>
        public float DroneYaw
        {
            get => droneYaw;
            set
            {
                droneYaw = value;
                UpdateDroneTransformation();
            }
        }

        /// <summary>
        /// The pitch of the drone around the Z-axis
        /// </summary>
        public float DronePitch
        {
            get => dronePitch;
            set
            {
                dronePitch = value;
                UpdateDroneTransformation();
            }
        }

        public void SetViewportColor(Color color)
        {
            viewport.SetClearColor(color);
        }

        /// <summary>
        /// Rotations are applied to the transform captured at creation, never to the current one,
        /// so each update replaces rather than accumulates rotation. Order: pitch about Z, then
        /// roll about X, then yaw about Y.
        /// </summary>
        private void UpdateDroneTransformation()
        {
            var newTransform = Matrix4.Mult(
                Matrix4.Mult(
                Matrix4.Mult(
                droneTransform,
                Matrix4.CreateRotationZ(dronePitch)),
                Matrix4.CreateRotationX(droneRoll)),
                Matrix4.CreateRotationY(droneYaw));

            // Urho nodes take a 3x4 affine matrix, so the 4x4 result is converted first.
            droneNode.SetTransform(To3x4(newTransform));
        }

        /// <summary>
        /// The camera yaw is applied on top of the camera's initial placement captured in
        /// CreateCamera.
        /// </summary>
        private void UpdateCameraTransformation()
        {
            var newTransform = Matrix4.Mult(
                cameraTransform,
                Matrix4.CreateRotationY(cameraYaw));

            cameraNode.SetTransform(To3x4(newTransform));
        }

        /// <summary>
        /// The drone and camera nodes only exist after Start, so the property setters and
        /// SetViewportColor must not run before it.
        /// </summary>
        protected override void Start()
        {
            base.Start();

            var scene = CreateScene();
            var rootNode = CreateRootNode(scene);
            CreateLight(rootNode);

            var cameraComponent = CreateCamera(scene);
            CreateDroneModel(rootNode);

            // Create the composition
            viewport = new Viewport(Context, scene, cameraComponent, null);
            Renderer.SetViewport(0, viewport);
            // A transparent clear colour lets the views behind the 3D surface show through.
            viewport.SetClearColor(Color.Transparent);
        }

        private static Scene CreateScene()
        {
            var scene = new Scene();
            scene.CreateComponent<Octree>();

            // Create Zone, the entire scene must have a Zone
            var zone = scene.CreateComponent<Zone>();
            zone.AmbientColor = new Color(0.75f, 0.75f, 0.75f, 1.0f);

            return scene;
        }

        private void CreateDroneModel(Node rootNode)
        {
            // Create a drone model child node
            droneNode = rootNode.CreateChild("droneModel");

            // Create an AnimatedModel drone model
            var droneModel = droneNode.CreateComponent<AnimatedModel>();
            droneModel.Model = ResourceCache.GetModel("Models/AppModel-12-2017-Meshlab-small.mdl");

            droneNode.Translate(new Vector3(0, 0, 0));

            // Captured after the node is placed; UpdateDroneTransformation always starts from this
            // base.
            droneTransform = From3x4(droneNode.Transform);
        }

        private static Node CreateRootNode(Scene scene)
        {
            // Create root node so that the camera and model can be rotated simultaneously
            var rootNode = scene.CreateChild();
            rootNode.Rotation = new Quaternion(0, 0, 0);
            rootNode.Position = Vector3.Zero;

            return rootNode;
        }

        private static void CreateLight(Node rootNode)
        {
            // Create a directional light node
            var lightNode = rootNode.CreateChild();

            // Set color
            var light = lightNode.CreateComponent<Light>();
            light.Color = new Color(0.75f, 0.75f, 0.75f, 1.0f);

            // Set the light to point into the scene
            light.LightType = LightType.Directional;
            lightNode.SetDirection(new Vector3(-2, -5, -2));
        }

        private Camera CreateCamera(Scene scene)
        {
            // Create a camera node in a fixed position
            cameraNode = scene.CreateChild();

            // Create a camera from the camera node
            var cameraComponent = cameraNode.CreateComponent<Camera>();
            cameraNode.Position = new Vector3(1.4f, 0, 0);
            // Points the camera from (1.4, 0, 0) at the origin, where the drone model sits.
            cameraNode.SetDirection(Vector3.Zero - cameraNode.Position);
            cameraTransform = From3x4(cameraNode.Transform);

            return cameraComponent;
        }

        /// <summary>
        /// Transposes the Matrix4 layout into Urho's row-major 3x4, dropping the last row of the
        /// 4x4.
        /// </summary>
        private static Matrix3x4 To3x4(Matrix4 m)
          => new Matrix3x4(m.M11, m.M21, m.M31, m.M41, m.M12, m.M22, m.M32, m.M42, m.M13, m.M23, m.M33, m.M43);

        /// <summary>
        /// Inverse of To3x4; the added row is (0, 0, 0, 1), which is correct for affine transforms.
        /// </summary>
        private static Matrix4 From3x4(Matrix3x4 m)
          => new Matrix4(m.m00, m.m10, m.m20, 0.0f, m.m01, m.m11, m.m21, 0.0f, m.m02, m.m12, m.m22, 0.0f, m.m03, m.m13, m.m23, 1.0f);
    }
}
