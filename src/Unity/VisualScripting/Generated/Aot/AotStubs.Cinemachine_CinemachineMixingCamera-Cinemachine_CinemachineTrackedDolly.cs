/*
 * Gives an ahead-of-time build code that uses the equality, inequality and bool-conversion
 * operators of UnityEngine.Object, and StaticFunctionInvoker instantiations over those operator
 * signatures. Each method carries [Preserve], which keeps Unity's code stripping from removing it.
 * Each method is static and self-contained, works only on default (null) locals, and shares no
 * state with the others, so call order does not matter. The method names pair a Cinemachine type
 * with an operator, but every body types its locals as UnityEngine.Object, so all the stubs reach
 * the same base-class operators.
 */
using System;
using Unity.VisualScripting;
using Unity.VisualScripting.FullSerializer;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.SocialPlatforms;


namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs{

		/// <summary>
		/// The method name pairs a Cinemachine type with ==, but the body only touches
		/// UnityEngine.Object, so the operator used is the one that type inherits.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineMixingCamera_op_Equality()
		{
			// A reference type's default is null, so no scene object or asset is needed to use the
			// operator, and both operands here are null.
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// Both operands are statically typed as UnityEngine.Object, so this binds to that
			// class's overloaded == rather than plain reference equality. With two nulls it yields
			// true.
			var r = arg0 == arg1;
			// The invoker's type arguments mirror the operator signature: two UnityEngine.Object
			// parameters, then the bool result. Invoke gets a null target and both operands, which
			// brings in this generic instantiation and this Invoke call shape.
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			// A second instance of the same instantiation calls Invoke with only the target and no
			// argument values, so that call shape is covered as well.
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// This inequality stub has the same shape as the equality stub above and differs only in
		/// the operator it uses.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineMixingCamera_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// Unity's != is the negation of its ==, so with both operands null this gives false.
			var r = arg0 != arg1;
			// The type arguments match the equality stub because != has the same signature as ==:
			// two UnityEngine.Object inputs and a bool result.
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// From this stub on, each named type gets the bool conversion, then ==, then !=, in that
		/// order. The last type gets the conversion alone. The conversion takes one input, so its
		/// invoker has one type argument fewer.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachinePath_op_Implicit()
		{
			// The conversion needs a single operand, and it is null by default.
			UnityEngine.Object arg0 = default;
			// The explicit cast calls UnityEngine.Object's implicit bool operator. For this null
			// reference it returns false rather than throwing.
			var r = (bool)arg0;
			// The type arguments are the single UnityEngine.Object parameter followed by the bool
			// result, matching the conversion's signature.
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			// This target-only Invoke call sits beside the full call, as it does in the comparison
			// stubs.
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The body is identical to the mixing-camera equality stub. Nothing here shares code, so a
		/// change to the pattern has to be repeated in every copy.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachinePath_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// In this inequality stub the invoker lines are the same as in the equality stub just
		/// above. Only the comparison line differs.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachinePath_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The pipeline trio starts here and follows the same conversion, equality, inequality
		/// order as the path trio.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachinePipeline_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			// A null UnityEngine.Object converts to false, while an existing, undestroyed object
			// would convert to true. Only null ever reaches this cast.
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// This pipeline equality stub uses the same two-parameter invoker instantiation as every
		/// other equality stub.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachinePipeline_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachinePipeline_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// For any two objects, != here gives the opposite of the == result. Two nulls give
			// false.
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The pixel-perfect trio starts here. Its locals are still declared as UnityEngine.Object,
		/// so the body never names the pixel-perfect type.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachinePixelPerfect_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			// This cast resolves to the conversion operator declared on UnityEngine.Object, the
			// same operator as in every other conversion stub.
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The comparison stubs for the pixel-perfect type follow the same two-local layout as the
		/// earlier pairs.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachinePixelPerfect_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachinePixelPerfect_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The smooth-path trio starts here. Each of its three methods has a distinct name, and
		/// [Preserve] is applied to each one separately.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineSmoothPath_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			// Invoke receives a null target; the operator is static, so the target is not an
			// instance of any type.
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineSmoothPath_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The smooth-path inequality stub completes that trio.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineSmoothPath_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The state-driven-camera trio starts here, with no change in body.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineStateDrivenCamera_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineStateDrivenCamera_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// As in the other equality stubs, both operands are null, so the comparison holds.
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineStateDrivenCamera_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The storyboard trio starts here and has the same three-part layout.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineStoryboard_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			// The cast of a null reference gives false here too.
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineStoryboard_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineStoryboard_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The target-group trio starts here and follows the same conversion, equality, inequality
		/// order.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineTargetGroup_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineTargetGroup_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// Equality on two default locals yields true, because Unity's == counts null equal to
			// null.
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineTargetGroup_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The virtual-camera trio starts here and uses UnityEngine.Object typed locals as before.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineVirtualCamera_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineVirtualCamera_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// The equality body matches those above line for line.
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineVirtualCamera_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The third-person-follow trio starts here. The method names keep the type name exactly as
		/// given, digit prefix included.
		/// </summary>
		[Preserve]
		public static void Cinemachine_Cinemachine3rdPersonFollow_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			// The conversion invoker is the single-parameter instantiation shared by all
			// conversion stubs.
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_Cinemachine3rdPersonFollow_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_Cinemachine3rdPersonFollow_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The multi-channel-perlin trio starts here with the same layout.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineBasicMultiChannelPerlin_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineBasicMultiChannelPerlin_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineBasicMultiChannelPerlin_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// Null compared with null through != yields false.
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The composer trio starts here, and the same three operators are covered again.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineComposer_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineComposer_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// The equality stub for the composer uses the same two-parameter invoker
			// instantiation.
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineComposer_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The framing-transposer trio starts here.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineFramingTransposer_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			// The cast resolves through the UnityEngine.Object conversion, so a null reference
			// gives false.
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineFramingTransposer_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineFramingTransposer_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The group-composer trio starts here.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineGroupComposer_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineGroupComposer_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineGroupComposer_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// The group-composer inequality follows the same pattern as every other inequality
			// stub.
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The hard-lock-to-target trio starts here.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineHardLockToTarget_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineHardLockToTarget_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// Both locals are null, so this comparison evaluates to true.
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineHardLockToTarget_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The hard-look-at trio starts here.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineHardLookAt_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			// Invoke gets the target plus the single operand, matching the one-parameter
			// signature.
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineHardLookAt_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineHardLookAt_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The orbital-transposer trio starts here.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineOrbitalTransposer_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineOrbitalTransposer_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineOrbitalTransposer_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// The orbital-transposer inequality uses the same invoker lines as its equality stub.
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The trio for the type named POV starts here; the name is used as it stands.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachinePOV_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachinePOV_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// This POV equality comparison goes through UnityEngine.Object's == overload.
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachinePOV_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The same-as-follow-target trio starts here.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineSameAsFollowTarget_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineSameAsFollowTarget_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			var r = arg0 == arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		[Preserve]
		public static void Cinemachine_CinemachineSameAsFollowTarget_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// The inequality with two nulls gives false, the negation of the equality result.
			var r = arg0 != arg1;
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null, arg0, arg1);
			new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null).Invoke(null);
		}

		/// <summary>
		/// The class ends after this stub, which covers only the bool conversion for the
		/// tracked-dolly type.
		/// </summary>
		[Preserve]
		public static void Cinemachine_CinemachineTrackedDolly_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			// As in every conversion stub, this cast calls UnityEngine.Object's bool operator on a
			// null reference and gets false.
			var r = (bool)arg0;
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null, arg0);
			// The target-only Invoke call closes the last stub, matching the pattern used
			// throughout.
			new StaticFunctionInvoker<UnityEngine.Object, bool>(null).Invoke(null);
		}
	}
}
