#pragma warning disable 108
namespace Unity.VisualScripting.Generated.Aot {
    public partial class AotStubs {
        /// <summary>
        /// Covers UnityEngine.Object inequality even though its name mentions InputActionMap; the
        /// body never uses that type. With both operands null, Unity's overloaded != treats them as
        /// equal and yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_InputActionMap_op_Inequality() {
            // default of a reference type is null, so both operands are null references and no
            // Unity object is created or loaded.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Both static types are UnityEngine.Object, so this binds to Unity's own != overload
            // rather than plain reference comparison; __ret is never read afterwards.
            var __ret = (arg0 != arg1);
            // The type arguments list the two parameter types first and the return type,
            // System.Boolean, last, matching the operator above. The constructor gets null instead
            // of a method description.
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // This is the overload that takes a target plus two arguments; the target is null
            // because a static operator has no instance.
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            // This also names the overload that takes only a target, so both Invoke forms on this
            // closed type appear in code; neither return value is kept.
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Covers the implicit conversion from UnityEngine.Object to bool under an
        /// InputActionProperty name. A null or destroyed object converts to false, so __ret here is
        /// false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_InputActionProperty_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The explicit cast runs the same implicit operator; writing it out only makes the
            // conversion visible in the body.
            var __ret = ((System.Boolean)arg0);
            // One parameter type and a Boolean return, so this closed type differs from the
            // two-argument invoker the comparison stubs use.
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The single-argument overload matches the conversion's one input; the target stays
            // null for a static member.
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality counterpart of the stub above. For two null operands Unity's == returns true,
        /// the opposite of the inequality stub's false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_InputActionProperty_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Worked case: null == null goes through UnityEngine.Object's overload and gives true.
            // If one side were a destroyed object, Unity's overload would still report it equal to
            // null.
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality for the InputActionProperty names. Its body matches the first stub's, so the
        /// same closed invoker type is named again; each method stands alone and shares nothing.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_InputActionProperty_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Starts the PlayerJoinedEvent group: implicit conversion, then equality, then inequality.
        /// Every group after the first, which holds only inequality, uses this order.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInputManager_PlayerJoinedEvent_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // Null converts to false here, the same value an explicit null check on a
            // UnityEngine.Object would give.
            var __ret = ((System.Boolean)arg0);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the PlayerJoinedEvent name. It uses the same two-argument invoker shape
        /// as the other comparison stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInputManager_PlayerJoinedEvent_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Both sides are null, so the result is true.
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the PlayerJoinedEvent name; with two null operands the result is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInputManager_PlayerJoinedEvent_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // The arguments passed here are the same null locals the operator just compared, so
            // the invoker call mirrors that call's shape.
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under the PlayerLeftEvent name; the only argument is null, so the
        /// conversion yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInputManager_PlayerLeftEvent_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var __ret = ((System.Boolean)arg0);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the PlayerLeftEvent name; two nulls compare equal through Unity's
        /// overload.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInputManager_PlayerLeftEvent_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the PlayerLeftEvent name, closing that group.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInputManager_PlayerLeftEvent_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Negating the equality case: since null == null is true, null != null is false.
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion to bool under a PlayerInput ActionEvent name, starting the groups
        /// named after PlayerInput events.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInput_ActionEvent_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var __ret = ((System.Boolean)arg0);
            // The invoker's type arguments follow the conversion: one UnityEngine.Object input and
            // one Boolean result.
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the ActionEvent name. The body works on UnityEngine.Object, not on the
        /// event type in the name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInput_ActionEvent_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the ActionEvent name; the result would be true only if exactly one
        /// operand were a live object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInput_ActionEvent_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under the ControlsChangedEvent name; as in every conversion stub, a
        /// null argument makes the result false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInput_ControlsChangedEvent_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var __ret = ((System.Boolean)arg0);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            // The target-only overload follows the argument overload, so both Invoke forms are
            // named for the one-argument closed type as well.
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the ControlsChangedEvent name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInput_ControlsChangedEvent_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Unity's == compares the objects' native identity, not just references; with two
            // nulls that check still yields true.
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the ControlsChangedEvent name, ending that group.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInput_ControlsChangedEvent_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under the DeviceLostEvent name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInput_DeviceLostEvent_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // A destroyed object would also convert to false, not only a null reference as here.
            var __ret = ((System.Boolean)arg0);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the DeviceLostEvent name; both operands are default values, so it yields
        /// true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInput_DeviceLostEvent_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the DeviceLostEvent name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInput_DeviceLostEvent_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            // The invoker has the same closed type as in the equality stub just above, because
            // both operators share the signature (Object, Object) to Boolean.
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under the DeviceRegainedEvent name, the last group named after
        /// PlayerInput events.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInput_DeviceRegainedEvent_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var __ret = ((System.Boolean)arg0);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the DeviceRegainedEvent name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInput_DeviceRegainedEvent_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the DeviceRegainedEvent name; the particle system groups follow.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_PlayerInput_DeviceRegainedEvent_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under a ParticleSystem MinMaxCurve name. Even so, the operand is a
        /// UnityEngine.Object, not a curve value.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxCurve_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The cast is from UnityEngine.Object, so it uses Unity's object-to-bool operator, not
            // any conversion a curve type might define.
            var __ret = ((System.Boolean)arg0);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the MinMaxCurve name; null against null gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxCurve_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the MinMaxCurve name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxCurve_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under the MinMaxGradient name, the second and last particle system
        /// group.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxGradient_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var __ret = ((System.Boolean)arg0);
            // A new invoker is built in each method; nothing is cached or shared between stubs.
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the MinMaxGradient name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxGradient_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the MinMaxGradient name; the ProBuilder shape groups follow.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ParticleSystem_MinMaxGradient_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under the ProBuilder Shapes Arch name, starting the shape groups,
        /// which run Arch, Cone, Cube, Cylinder, Door, Pipe, Plane.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Arch_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // With a null operand the cast gives false; no ProBuilder type is touched.
            var __ret = ((System.Boolean)arg0);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the Arch name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Arch_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the Arch name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Arch_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under the Cone name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Cone_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var __ret = ((System.Boolean)arg0);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the Cone name; both nulls compare equal, so the result is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Cone_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the Cone name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Cone_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under the Cube name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Cube_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var __ret = ((System.Boolean)arg0);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the Cube name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Cube_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the Cube name; for two null operands the result is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Cube_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under the Cylinder name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Cylinder_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var __ret = ((System.Boolean)arg0);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the Cylinder name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Cylinder_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the Cylinder name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Cylinder_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under the Door name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Door_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var __ret = ((System.Boolean)arg0);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the Door name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Door_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the Door name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Door_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under the Pipe name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Pipe_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var __ret = ((System.Boolean)arg0);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the Pipe name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Pipe_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the Pipe name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Pipe_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Implicit conversion under the Plane name, starting the last group in the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Plane_op_Implicit() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            var __ret = ((System.Boolean)arg0);
            // Same one-argument closed invoker as every other conversion stub; the name is the
            // only thing that differs between them.
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Equality under the Plane name; with two nulls it yields true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Plane_op_Equality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Worked case: both locals are null, so Unity's == returns true and __ret holds true,
            // unused.
            var __ret = (arg0 == arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            __unity_metadata_only_ret.Invoke(null);
        }
        /// <summary>
        /// Inequality under the Plane name, the last stub. Adding another group means copying one
        /// conversion, equality and inequality method, each with a unique name and its own Preserve
        /// attribute.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Plane_op_Inequality() {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Because null == null is true here, this != gives false.
            var __ret = (arg0 != arg1);
            var __unity_metadata_only_ret = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            __unity_metadata_only_ret.Invoke(null, arg0, arg1);
            // The target-only Invoke ends each stub; removing either call would drop that overload
            // from the stub's body.
            __unity_metadata_only_ret.Invoke(null);
        }
    }
}
