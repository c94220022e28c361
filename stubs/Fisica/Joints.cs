// Stand-in for the Unity engine (UnityEngine physics): joints (ConfigurableJoint and its settings) and Cloth.
using System;

namespace UnityEngine
{
    public enum ConfigurableJointMotion { Locked, Limited, Free }
    internal enum RotationDriveMode { XYAndZ, Slerp }

    [Serializable]
    public struct JointDrive
    {
        public float positionSpring, positionDamper, maximumForce;
    }

    [Serializable]
    public struct SoftJointLimit
    {
        public float limit;
    }

    /// <summary>
    /// Empty, unlike Unity's SoftJointLimitSpring, which carries spring and damper values, so limit
    /// springs are neither kept nor applied.
    /// </summary>
    [Serializable]
    internal struct SoftJointLimitSpring
    {
    }

    /// <summary>A joint keeps its settings; the physics step holds a body to its connected body while the linear
    /// motions are Locked (or within linearLimit when Limited) and breaks it when breakForce is reached.</summary>
    public class Joint : Component
    {
        [SerializeField] Rigidbody m_ConnectedBody;
        [SerializeField] Vector3 m_Anchor, m_ConnectedAnchor, m_Axis = Vector3.right;
        [SerializeField] bool m_AutoConfigureConnectedAnchor = true, m_EnableCollision;
        [SerializeField] float m_BreakForce = float.PositiveInfinity, m_BreakTorque = float.PositiveInfinity;
        [NonSerialized] internal bool anclado;
        [NonSerialized] internal Vector3 anclaRelativa;
        [NonSerialized] internal Rigidbody anclaCuerpo;

        public Rigidbody connectedBody { get => m_ConnectedBody; set { m_ConnectedBody = value; anclado = false; } }
        public Vector3 connectedAnchor { get => m_ConnectedAnchor; set { m_ConnectedAnchor = value; anclado = false; } }
        public bool autoConfigureConnectedAnchor { get => m_AutoConfigureConnectedAnchor; set => m_AutoConfigureConnectedAnchor = value; }
        public Vector3 axis { get => m_Axis; set => m_Axis = value; }
        internal bool enableCollision { get => m_EnableCollision; set => m_EnableCollision = value; }
        public float breakForce { get => m_BreakForce; set => m_BreakForce = value; }
        internal float breakTorque { get => m_BreakTorque; set => m_BreakTorque = value; }
        internal Vector3 currentForce { get; set; }

        internal virtual bool Fijo => false;
        internal virtual float? Limite => null;
    }

    public class ConfigurableJoint : Joint
    {
        [SerializeField] Vector3 m_SecondaryAxis = Vector3.up;
        [SerializeField] ConfigurableJointMotion m_XMotion = ConfigurableJointMotion.Free, m_YMotion = ConfigurableJointMotion.Free, m_ZMotion = ConfigurableJointMotion.Free;
        [SerializeField] ConfigurableJointMotion m_AngularXMotion = ConfigurableJointMotion.Free, m_AngularYMotion = ConfigurableJointMotion.Free, m_AngularZMotion = ConfigurableJointMotion.Free;
        [SerializeField] SoftJointLimit m_LinearLimit, m_LowAngularXLimit, m_HighAngularXLimit, m_AngularYLimit, m_AngularZLimit;
        [SerializeField] SoftJointLimitSpring m_LinearLimitSpring, m_AngularXLimitSpring, m_AngularYZLimitSpring;
        [SerializeField] JointDrive m_XDrive, m_YDrive, m_ZDrive, m_AngularXDrive, m_AngularYZDrive, m_SlerpDrive;
        [SerializeField] RotationDriveMode m_RotationDriveMode;
        [SerializeField] Quaternion m_TargetRotation = Quaternion.identity;
        [SerializeField] Vector3 m_TargetPosition, m_TargetVelocity, m_TargetAngularVelocity;
        [SerializeField] bool m_ConfiguredInWorldSpace;

        public Vector3 secondaryAxis { get => m_SecondaryAxis; set => m_SecondaryAxis = value; }
        public ConfigurableJointMotion xMotion { get => m_XMotion; set { m_XMotion = value; anclado = false; } }
        public ConfigurableJointMotion yMotion { get => m_YMotion; set { m_YMotion = value; anclado = false; } }
        public ConfigurableJointMotion zMotion { get => m_ZMotion; set { m_ZMotion = value; anclado = false; } }
        /// <summary>
        /// Angular motions and drives are only stored, and nothing here turns a body by them.
        /// Unity's joint locks, limits and drives rotation by these settings.
        /// </summary>
        public ConfigurableJointMotion angularXMotion { get => m_AngularXMotion; set => m_AngularXMotion = value; }
        public ConfigurableJointMotion angularYMotion { get => m_AngularYMotion; set => m_AngularYMotion = value; }
        public ConfigurableJointMotion angularZMotion { get => m_AngularZMotion; set => m_AngularZMotion = value; }
        public SoftJointLimit linearLimit { get => m_LinearLimit; set => m_LinearLimit = value; }
        public JointDrive angularXDrive { get => m_AngularXDrive; set => m_AngularXDrive = value; }
        public JointDrive angularYZDrive { get => m_AngularYZDrive; set => m_AngularYZDrive = value; }
        public Quaternion targetRotation { get => m_TargetRotation; set => m_TargetRotation = value; }

        internal override bool Fijo => m_XMotion == ConfigurableJointMotion.Locked && m_YMotion == ConfigurableJointMotion.Locked && m_ZMotion == ConfigurableJointMotion.Locked;
        /// <summary>
        /// Gives one radius limit around the anchor only when no linear motion is Free and not all
        /// three are Locked. Unity limits each Limited axis on its own: with x Limited and y and z
        /// Free, Unity limits along x, while this gives null and the joint holds nothing.
        /// </summary>
        internal override float? Limite =>
            !Fijo && m_XMotion != ConfigurableJointMotion.Free && m_YMotion != ConfigurableJointMotion.Free && m_ZMotion != ConfigurableJointMotion.Free
                ? m_LinearLimit.limit : (float?)null;
    }

    [Serializable]
    public struct ClothSphereColliderPair
    {
        public SphereCollider first, second;
    }

    /// <summary>Cloth keeps its values; no cloth is simulated.</summary>
    public class Cloth : Component
    {
        [SerializeField] bool m_Enabled = true;
        [SerializeField] Vector3 m_ExternalAcceleration, m_RandomAcceleration;
        [SerializeField] float m_Damping;
        [SerializeField] bool m_UseGravity = true;
        [SerializeField] ClothSphereColliderPair[] m_SphereColliders = new ClothSphereColliderPair[0];
        [SerializeField] CapsuleCollider[] m_CapsuleColliders = new CapsuleCollider[0];

        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
        public Vector3 externalAcceleration { get => m_ExternalAcceleration; set => m_ExternalAcceleration = value; }
        public ClothSphereColliderPair[] sphereColliders { get => m_SphereColliders; set => m_SphereColliders = value ?? new ClothSphereColliderPair[0]; }
        public CapsuleCollider[] capsuleColliders { get => m_CapsuleColliders; set => m_CapsuleColliders = value ?? new CapsuleCollider[0]; }
    }
}
