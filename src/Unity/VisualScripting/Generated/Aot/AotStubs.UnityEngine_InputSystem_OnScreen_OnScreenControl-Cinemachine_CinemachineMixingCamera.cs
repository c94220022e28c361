/*
 * Keeps Unity's UnityEngine.Object comparison and bool-conversion operators, and the
 * StaticFunctionInvoker instantiations that wrap them, referenced in compiled code. Each
 * [Preserve] method declares null UnityEngine.Object locals and applies one operator directly. It
 * then builds a StaticFunctionInvoker closed over that operator's parameter and return types and
 * calls Invoke through InvokerBase twice, once with the operands and once with only a null target.
 * The methods share no state, return nothing and need no call order; what matters is what their
 * compiled bodies reference, not any value they compute. Every stub binds to UnityEngine.Object,
 * so the component in a method's name does not change the operator it reaches.
 */
using System;
using System.Runtime.CompilerServices;
using Unity.VisualScripting;
using UnityEngine.Scripting;
namespace Unity.VisualScripting.Generated.Aot {
	public partial class AotStubs {
		/// <summary>
		/// [Preserve] tells Unity's linker to keep this method even when nothing references it, so
		/// the operator and invoker references in its body are not stripped from the build;
		/// removing the attribute puts all of them at risk.
		/// </summary>
		[Preserve]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Equality () {
			// default(UnityEngine.Object) is null, so both operands are null and no object is
			// created, loaded or touched.
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			// Compiles to a call to UnityEngine.Object's == operator; with two nulls Unity's
			// operator gives true, and r is never read afterwards.
			bool r = a == b;
			// The type arguments mirror the operator's signature, two UnityEngine.Object
			// parameters and a bool result, so keep them in step with the locals above if either
			// changes; the constructor argument is null.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The cast makes the compiler bind to InvokerBase's Invoke; the leading null is the
			// target, because a static operator has no instance, followed by the two operands in
			// the same order as the direct call.
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			// A second call with the target alone references the Invoke form that takes no
			// operands; its result overwrites value and is not read either.
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Same steps as the equality stub, but the direct expression binds to UnityEngine.Object's
		/// != operator instead.
		/// </summary>
		[Preserve]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenControl_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			// With both operands null, Unity's != gives false, the negation of the true that ==
			// gives for the same pair.
			bool r = a != b;
			// The closed invoker type is the same one the equality stub uses, because != has the
			// same two-Object-to-bool shape.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Covers the conversion from UnityEngine.Object to bool, which takes a single operand, so
		/// only one local is declared.
		/// </summary>
		[Preserve]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			// The cast is written explicitly but is satisfied by Unity's implicit bool operator;
			// for the null a it yields false, the value Unity also gives for a destroyed object.
			bool r = (bool)a;
			// One parameter and one result, so the invoker is closed over two type arguments
			// rather than three.
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// Only one operand follows the null target here, matching the one-parameter
			// conversion.
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// The name differs from the first equality stub, but a and b are still typed
		/// UnityEngine.Object, so overload resolution picks exactly the same operator.
		/// </summary>
		[Preserve]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			// If a and b were declared as a derived type, C# operator lookup would prefer an ==
			// that type declares itself and fall back to UnityEngine.Object's only when it
			// declares none.
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality counterpart for the same name; its body is identical in every token to the
		/// earlier inequality stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub of the same form as the earlier one; nothing in the body depends on the
		/// type in the method name.
		/// </summary>
		[Preserve]
		public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			// Same null-to-false result as before; r exists only so the conversion appears in the
			// compiled body.
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub for this name; it references the same closed invoker type as every other
		/// equality and inequality stub in the class.
		/// </summary>
		[Preserve]
		public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub; deleting it alone would still leave
		/// StaticFunctionInvoker&lt;UnityEngine.Object, UnityEngine.Object, bool&gt; referenced by
		/// the other two-operand stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub; the direct cast and the invoker do not depend on each other, so the
		/// order of these steps carries no meaning.
		/// </summary>
		[Preserve]
		public static void CinemachineCameraOffset_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub, same null-and-null case giving true.
		/// </summary>
		[Preserve]
		public static void CinemachineCameraOffset_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub, same null-and-null case giving false.
		/// </summary>
		[Preserve]
		public static void CinemachineCameraOffset_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub; StaticFunctionInvoker&lt;UnityEngine.Object, bool&gt; is the
		/// one-parameter instantiation shared by every conversion stub here.
		/// </summary>
		[Preserve]
		public static void CinemachineRecomposer_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub; the body reads and writes only locals, so it can run any number of times
		/// in any order.
		/// </summary>
		[Preserve]
		public static void CinemachineRecomposer_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void CinemachineRecomposer_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub; value ends up holding whatever the second Invoke returns, and nothing
		/// reads it.
		/// </summary>
		[Preserve]
		public static void CinemachineTouchInputMapper_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub; the two operands are passed to Invoke in the same a, b order as the
		/// direct comparison.
		/// </summary>
		[Preserve]
		public static void CinemachineTouchInputMapper_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void CinemachineTouchInputMapper_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub of the same form.
		/// </summary>
		[Preserve]
		public static void CinemachineShot_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void CinemachineShot_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void CinemachineShot_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub; changing the local's type to a struct or non-Object class would stop
		/// the (bool) cast from compiling unless that type also converts to bool.
		/// </summary>
		[Preserve]
		public static void CinemachineTrack_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void CinemachineTrack_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void CinemachineTrack_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub; the leading digit in the name is kept as it stands and has no effect on
		/// the body.
		/// </summary>
		[Preserve]
		public static void Cinemachine_Cinemachine3rdPersonAim_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_Cinemachine3rdPersonAim_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_Cinemachine3rdPersonAim_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineBlendListCamera_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineBlendListCamera_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineBlendListCamera_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineBrain_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineBrain_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineBrain_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineClearShot_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineClearShot_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineClearShot_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineCollider_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineCollider_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineCollider_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineConfiner_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineConfiner_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineConfiner_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub; this name differs from the previous group only by a suffix, and the
		/// body is the same.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineConfiner2D_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineConfiner2D_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineConfiner2D_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineDollyCart_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineDollyCart_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineDollyCart_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineExternalCamera_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineExternalCamera_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineExternalCamera_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineFollowZoom_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineFollowZoom_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineFollowZoom_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Conversion stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineFreeLook_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Equality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineFreeLook_op_Equality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Inequality stub of the same form.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineFreeLook_op_Inequality () {
			UnityEngine.Object a = default(UnityEngine.Object);
			UnityEngine.Object b = default(UnityEngine.Object);
			bool r = a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a, b);
			value = ((InvokerBase)staticFn).Invoke(null);
		}
		/// <summary>
		/// Last stub in the class, a conversion with no matching equality or inequality stub after
		/// it; the first name in the class likewise has only equality and inequality stubs.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineMixingCamera_op_Implicit () {
			UnityEngine.Object a = default(UnityEngine.Object);
			// Null converts to false here as in every conversion stub, and r is never read.
			bool r = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFn = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			object value = ((InvokerBase)staticFn).Invoke(null, a);
			// As in each stub, the operand-free Invoke call ends the method, and the method
			// returns nothing.
			value = ((InvokerBase)staticFn).Invoke(null);
		}
	}
}
