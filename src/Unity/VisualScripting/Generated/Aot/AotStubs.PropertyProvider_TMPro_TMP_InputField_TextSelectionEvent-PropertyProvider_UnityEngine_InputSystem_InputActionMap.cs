/*
 * Holds a run of static methods that each evaluate one operator of UnityEngine.Object on default
 * values, then build a StaticFunctionInvoker whose generic arguments match that operator's
 * signature and call Invoke on it twice. Every method carries the Preserve attribute, which stops
 * Unity's managed code stripping from removing it, so the operators and closed generic invoker
 * types named in its body stay in a build. Methods come in groups of three per name: the implicit
 * bool conversion paired with StaticFunctionInvoker<UnityEngine.Object, bool>, then equality and
 * inequality paired with StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>. The
 * methods share no state and need no call order.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using UnityEngine.Events;
using UnityEngine.InputSystem;
using UnityEngine.Animations;
using UnityEngine.Animations.Rigging;
using TMPro;
using UnityEngine.VFX;
using Unity.VisualScripting;
using Collider = UnityEngine.Collider;
using Object = UnityEngine.Object;
using Rigidbody = UnityEngine.Rigidbody;
using MeshRenderer = UnityEngine.MeshRenderer;
using AudioSettings = UnityEngine.AudioSettings;
using LightType = UnityEngine.LightType;
using Animation = UnityEngine.Animation;
using Light = UnityEngine.Light;
using Random = UnityEngine.Random;
using UI = UnityEngine.UI;
using Application = UnityEngine.Device.Application;
using Bounds = UnityEngine.Bounds;
using RenderObjectsSettings = UnityEngine.Experimental.Rendering.Universal.RenderObjects.RenderObjectsSettings;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Keeps the implicit bool conversion together with a one-operand invoker type; what this
		/// stub keeps is set by its body, not by its name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TextSelectionEvent_op_Implicit()
		{
			// default for a reference type is null, so the conversion and both Invoke calls below
			// all run with a null UnityEngine.Object.
			UnityEngine.Object unityObject = default;
			// UnityEngine.Object's own bool conversion yields false for a null reference, so with
			// the null from above this result is false.
			var Operator_TMPro_TMP_InputField_TextSelectionEvent_op_Implicit = (bool)unityObject;
			// The generic arguments mirror the operator being kept: one UnityEngine.Object
			// parameter followed by a bool result. The constructor is given null rather than a
			// member to wrap.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			// null goes in the first argument position, followed by the operand, in the same order
			// the operator declares it.
			invoker0.Invoke(null,unityObject);
			// A second call with only the first argument names the other Invoke call shape, so
			// both shapes used with this invoker type appear in the body.
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Same pattern for ==, which takes two UnityEngine.Object operands and so needs the
		/// generic invoker with three type arguments.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TextSelectionEvent_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			// Unity's == treats two null references as equal, so with both locals at default this
			// evaluates to true.
			var Operator_TMPro_TMP_InputField_TextSelectionEvent_op_Equality = x == y;
			// Type arguments are the two operand types and then the bool result, in that order;
			// reordering them would name a different closed generic type.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			// Operands follow the null first argument in operator order, x and then y.
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality uses the same three-argument invoker type as equality, but its body still
		/// names the separate != operator.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TextSelectionEvent_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			// With both operands null, != gives the opposite of the equality above, so the result
			// is false.
			var Operator_TMPro_TMP_InputField_TextSelectionEvent_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Apart from its name, this body is identical to the first conversion stub, so it keeps
		/// the very same UnityEngine.Object operator and invoker type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TouchScreenKeyboardEvent_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			// An implicit operator may also be called with cast syntax; the (bool) cast makes the
			// call to the conversion operator visible in the source.
			var Operator_TMPro_TMP_InputField_TouchScreenKeyboardEvent_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Locals such as invoker1 are scoped to their own method, so the same names can repeat in
		/// every group without clashing.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TouchScreenKeyboardEvent_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			// Worked case: if x and y referred to the same live object, == would give true; with
			// one null and one live object it would give false.
			var Operator_TMPro_TMP_InputField_TouchScreenKeyboardEvent_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Both operands are declared as UnityEngine.Object, so Unity's overloaded != is chosen
		/// rather than plain reference comparison on object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_TouchScreenKeyboardEvent_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			// Unity's != is true when exactly one side is null or destroyed; here both sides are
			// null, so it is false.
			var Operator_TMPro_TMP_InputField_TouchScreenKeyboardEvent_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Stubs are public static and take no parameters, so they can be reached without an
		/// instance and receive no input.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteCharacter_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			// A destroyed UnityEngine.Object also converts to false, not only a null reference,
			// which is how this conversion differs from a plain null check.
			var Operator_TMPro_TMP_SpriteCharacter_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// The attribute is written with its full namespace because UnityEngine.Scripting is not
		/// among the imported namespaces.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteCharacter_op_Equality()
		{
			// The full name UnityEngine.Object is written out, although the Object alias declared
			// at the top resolves to the same type.
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_TMPro_TMP_SpriteCharacter_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Without the Preserve attribute this method could be stripped, and with it the references
		/// to != and its invoker type that its body holds.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteCharacter_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_TMPro_TMP_SpriteCharacter_op_Inequality = x != y;
			// Passing x and y explicitly matches the invoker's two operand type arguments; a
			// different count would not fit the first Invoke shape.
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Another conversion stub; the locals it declares are typed UnityEngine.Object whatever
		/// type the method name spells.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteGlyph_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			// Reading the operand declared on the line above gives the cast a concrete local to
			// convert, here null, so the result is false.
			var Operator_TMPro_TMP_SpriteGlyph_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub with the same body as every other == stub in this class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteGlyph_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			// If x held a live object and y held that same object after it was destroyed, Unity's
			// == would still compare the two by identity.
			var Operator_TMPro_TMP_SpriteGlyph_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; its invoker2 local is the third invoker name in its group of three.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_SpriteGlyph_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_TMPro_TMP_SpriteGlyph_op_Inequality = x != y;
			// The invoker is built from the same three type arguments as the equality stub just
			// above, so both name one closed generic type.
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub again; nothing inside it depends on any other method, so it can run, or
		/// be removed, on its own.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Style_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			var Operator_TMPro_TMP_Style_op_Implicit = (bool)unityObject;
			// One type argument for the operand plus one for the bool result gives the
			// two-argument generic form used for every conversion stub.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub whose result local takes its name from the method name; the name plays no
		/// part in what the code does.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Style_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_TMPro_TMP_Style_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			// null in the first argument position and then both operands, matching the two operand
			// types in the invoker's generic arguments.
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub for this name; the code, not the name, decides that the operator kept is
		/// UnityEngine.Object's !=.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Style_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			// Two null operands are not unequal under Unity's rules, so false is stored.
			var Operator_TMPro_TMP_Style_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; its body names the UnityEngine.Object conversion, not any operator of
		/// the type in the method name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TextAlignmentOptions_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			// The cast calls Unity's conversion, which checks for null and for destroyed objects;
			// a null reference here gives false.
			var Operator_TMPro_TextAlignmentOptions_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; keeping == separately from != means each operator is named by a body of
		/// its own.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TextAlignmentOptions_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_TMPro_TextAlignmentOptions_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub with a body identical to the earlier != stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TextAlignmentOptions_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_TMPro_TextAlignmentOptions_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; the result of each Invoke call is not assigned, so only the calls
		/// themselves appear in the body.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_VerticalAlignmentOptions_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			// With unityObject null this stores false, the same value every conversion stub
			// computes.
			var Operator_TMPro_VerticalAlignmentOptions_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; x and y are separate locals so that each operand of == has its own
		/// declared UnityEngine.Object variable.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_VerticalAlignmentOptions_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_TMPro_VerticalAlignmentOptions_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; the invoker type it builds is the same one equality uses, but the
		/// operator in its body differs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_VerticalAlignmentOptions_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_TMPro_VerticalAlignmentOptions_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; every statement in it works only on its own locals, so no shared state
		/// is read or written.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Animations_Rigging_RigLayer_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			var Operator_UnityEngine_Animations_Rigging_RigLayer_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			// Supplying the operand alongside the null first argument fills the one
			// UnityEngine.Object type argument declared for this invoker.
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; default leaves x and y both null before == compares them.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Animations_Rigging_RigLayer_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Animations_Rigging_RigLayer_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; like the others it returns nothing, so a caller gains nothing from it
		/// but the references kept in its body.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Animations_Rigging_RigLayer_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Animations_Rigging_RigLayer_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub with the same body as the preceding ones.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Animations_Rigging_Vector3Bool_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			// A live, undestroyed object would convert to true here; the default null converts to
			// false.
			var Operator_UnityEngine_Animations_Rigging_Vector3Bool_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; Unity's == is true for two nulls, so this stores true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Animations_Rigging_Vector3Bool_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Animations_Rigging_Vector3Bool_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub, reusing the three-argument invoker shape.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Animations_Rigging_Vector3Bool_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Animations_Rigging_Vector3Bool_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; Preserve applies to this method, so the conversion and invoker type
		/// named in its body are kept with it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Animations_Rigging_WeightedTransform_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			var Operator_UnityEngine_Animations_Rigging_WeightedTransform_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; comparing the same live object with itself would also give true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Animations_Rigging_WeightedTransform_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Animations_Rigging_WeightedTransform_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; one null operand and one live object would make this true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Animations_Rigging_WeightedTransform_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Animations_Rigging_WeightedTransform_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; the body again works only on UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Animations_Rigging_WeightedTransformArray_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			var Operator_UnityEngine_Animations_Rigging_WeightedTransformArray_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub matching the earlier ones line for line.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Animations_Rigging_WeightedTransformArray_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Animations_Rigging_WeightedTransformArray_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; its result is false for the two default nulls.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Animations_Rigging_WeightedTransformArray_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Animations_Rigging_WeightedTransformArray_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; the invoker is constructed from null before either Invoke call.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_EventSystems_EventTrigger_TriggerEvent_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			var Operator_UnityEngine_EventSystems_EventTrigger_TriggerEvent_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub with the two-operand invoker type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_EventSystems_EventTrigger_TriggerEvent_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_EventSystems_EventTrigger_TriggerEvent_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; both operands stay at their default null.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_EventSystems_EventTrigger_TriggerEvent_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_EventSystems_EventTrigger_TriggerEvent_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; calling it twice changes nothing, since every value it builds is a
		/// fresh local.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEvent_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			var Operator_UnityEngine_Events_UnityEvent_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub for this name; it has the same generic arguments as every other equality
		/// stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEvent_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Events_UnityEvent_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; null compared with null under != gives false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEvent_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Events_UnityEvent_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; only the bool conversion of UnityEngine.Object is named here.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEventBase_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			var Operator_UnityEngine_Events_UnityEventBase_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; a destroyed object compared with null would give true here as well.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEventBase_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Events_UnityEventBase_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub matching the earlier != bodies.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Events_UnityEventBase_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Events_UnityEventBase_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; the alias declared at the top for RenderObjectsSettings plays no part
		/// in this body, which uses only UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Experimental_Rendering_Universal_RenderObjects_RenderObjectsSettings_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			var Operator_UnityEngine_Experimental_Rendering_Universal_RenderObjects_RenderObjectsSettings_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub with the usual two null operands.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Experimental_Rendering_Universal_RenderObjects_RenderObjectsSettings_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Experimental_Rendering_Universal_RenderObjects_RenderObjectsSettings_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; it returns no value to a caller.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Experimental_Rendering_Universal_RenderObjects_RenderObjectsSettings_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_Experimental_Rendering_Universal_RenderObjects_RenderObjectsSettings_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; null converts to false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_InputAction_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			var Operator_UnityEngine_InputSystem_InputAction_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; two nulls give true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_InputAction_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_InputSystem_InputAction_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			invoker1.Invoke(null);
		}
		/// <summary>
		/// Inequality stub; two nulls give false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_InputAction_op_Inequality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_InputSystem_InputAction_op_Inequality = x != y;
			var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker2.Invoke(null,x,y);
			invoker2.Invoke(null);
		}
		/// <summary>
		/// Conversion stub; like the rest, it keeps the UnityEngine.Object bool conversion and its
		/// one-operand invoker type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_InputActionMap_op_Implicit()
		{
			UnityEngine.Object unityObject = default;
			var Operator_UnityEngine_InputSystem_InputActionMap_op_Implicit = (bool)unityObject;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null); 
			invoker0.Invoke(null,unityObject);
			invoker0.Invoke(null);
		}
		/// <summary>
		/// Equality stub; its body names == on UnityEngine.Object and the three-argument invoker
		/// type, and both Invoke call shapes.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_InputSystem_InputActionMap_op_Equality()
		{
			UnityEngine.Object x = default;
			UnityEngine.Object y = default;
			var Operator_UnityEngine_InputSystem_InputActionMap_op_Equality = x == y;
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null); 
			invoker1.Invoke(null,x,y);
			// This call passes only the null first argument, so the second Invoke call shape is
			// named for the two-operand invoker too.
			invoker1.Invoke(null);
		}
	}
}
