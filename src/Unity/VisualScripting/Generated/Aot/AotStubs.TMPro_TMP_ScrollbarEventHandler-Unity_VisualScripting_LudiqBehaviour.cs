/*
 * Gives ahead-of-time compilation concrete uses of UnityEngine.Object's implicit bool conversion,
 * its == operator and its != operator, and of the StaticFunctionInvoker types built to match those
 * operators. Each method first sets up default, null operands and applies one operator, throwing
 * the result away. It then creates a StaticFunctionInvoker whose generic arguments copy that
 * operator's signature and calls Invoke on it twice. The methods share no state and need no call
 * order, because every value they touch is a method-scoped local. Method names pair a type name
 * with op_Implicit, op_Equality or op_Inequality, but every body works only on UnityEngine.Object.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Each op_Implicit stub takes the same three steps: apply the implicit bool conversion to
		/// a null operand, create an invoker closed over Object and bool, then call Invoke twice.
		/// The Preserve attribute stops Unity's managed code stripping from removing the method.
		/// That keeps the references inside it visible to the ahead-of-time compiler.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit()
		{
			// default of a reference type is null, so this operand is always null. The stub only
			// needs a typed value of the operator's parameter type, not a live object.
			UnityEngine.Object result = default(UnityEngine.Object);
			// C# does not accept a bare cast as a statement, so the result goes to the discard.
			// The conversion reports whether the object exists, so for this null operand it yields
			// false.
			_ = (bool)result;
			// The type arguments copy the operator's signature: one UnityEngine.Object parameter
			// and a bool result. This names the exact closed generic type that has to exist in
			// compiled code. The constructor receives null rather than a real value.
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0000 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// Passing the typed operand makes the C# compiler bind the Invoke form that accepts an
			// Object after the first argument. That member of the closed type is then referenced
			// by compiled code.
			sFI_0000.Invoke(null, result);
			// The second call passes only the first argument, so it binds whichever Invoke accepts
			// a single argument. That member of the same closed type is then referenced as well.
			sFI_0000.Invoke(null);
		}
		/// <summary>
		/// The op_Equality stubs repeat the conversion steps with two operands and a three-argument
		/// invoker, matching the binary == operator declared on UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_ScrollbarEventHandler_op_Equality()
		{
			// Both operands come from default and are null. The stub only needs values of the
			// parameter types, so no object is ever created.
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			// A comparison on its own is not a valid C# statement, hence the discard. With both
			// sides null, UnityEngine.Object's == treats them as equal, so this yields true. The
			// branch that checks for destroyed objects is not reached with these operands.
			_ = lhs == rhs;
			// The three type arguments are two UnityEngine.Object inputs and a bool result,
			// mirroring the == signature. Changing any one of them names a different closed type,
			// and the one matching the operator would no longer be referenced.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0001 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Both operands are forwarded, so the Invoke form taking two Object arguments after
			// the first is bound for this closed type.
			sFI_0001.Invoke(null, lhs, rhs);
			// As in the conversion stubs, a second call with only the first argument references a
			// second Invoke binding on the same instance.
			sFI_0001.Invoke(null);
		}
		/// <summary>
		/// The op_Inequality stubs mirror the equality stubs but reference !=. UnityEngine.Object
		/// declares != as an operator of its own, separate from ==, so it needs its own reference.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			// For two null operands, != gives the opposite of == and so yields false.
			_ = lhs != rhs;
			// The generic arguments match the equality invoker's, so the closed type is the same.
			// Each stub still creates its own instance, so any one method can be removed without
			// affecting the others.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0002 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0002.Invoke(null, lhs, rhs);
			sFI_0002.Invoke(null);
		}
		/// <summary>
		/// The method name carries a TMP_SelectionCaret prefix, but the body works on
		/// UnityEngine.Object exactly as the previous group does. Only the method name and the
		/// invoker's local name differ.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SelectionCaret_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			// The invoker locals are numbered one per method through the class, from sFI_0000 up
			// to sFI_0057. Since each name is scoped to its method, a repeated suffix would still
			// compile, but the sequence makes each stub easy to locate.
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0003 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0003.Invoke(null, result);
			sFI_0003.Invoke(null);
		}
		/// <summary>
		/// To add a stub for another type, copy a whole group: the Preserve attribute, the null
		/// operands, the discarded operator use, the matching invoker and both Invoke calls.
		/// Leaving out any of these drops the reference it supplies.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SelectionCaret_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0004 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0004.Invoke(null, lhs, rhs);
			sFI_0004.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SelectionCaret_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0005 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0005.Invoke(null, lhs, rhs);
			sFI_0005.Invoke(null);
		}
		/// <summary>
		/// Every group lists its methods in the same order: conversion, then equality, then
		/// inequality. Each uses the same operand and invoker types regardless of the name prefix.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_Settings_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			// Nothing ever reads this value. What matters is that a call to the conversion
			// operator appears in compiled code.
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0006 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0006.Invoke(null, result);
			sFI_0006.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_Settings_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0007 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0007.Invoke(null, lhs, rhs);
			sFI_0007.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_Settings_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0008 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0008.Invoke(null, lhs, rhs);
			sFI_0008.Invoke(null);
		}
		/// <summary>
		/// Without a method like this, its operator use and invoker binding may have no compiled
		/// form in an ahead-of-time build. A later call that depends on them would then fail only
		/// at runtime, not at build time.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SpriteAnimator_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			// The invoker is built even though the null passed to the constructor gives it no real
			// value to work with. Its purpose here is to make the closed generic type appear in
			// compiled code.
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0009 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0009.Invoke(null, result);
			sFI_0009.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SpriteAnimator_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0010 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0010.Invoke(null, lhs, rhs);
			sFI_0010.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SpriteAnimator_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0011 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0011.Invoke(null, lhs, rhs);
			sFI_0011.Invoke(null);
		}
		/// <summary>
		/// The TMP_SpriteAsset stubs follow the same template. The prefix changes the method name,
		/// so each stub is a distinct preserved method even though its body matches the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SpriteAsset_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			// As elsewhere, a null operand sends the conversion down its not-alive path and yields
			// false.
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0012 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0012.Invoke(null, result);
			sFI_0012.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SpriteAsset_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0013 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0013.Invoke(null, lhs, rhs);
			sFI_0013.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SpriteAsset_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0014 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0014.Invoke(null, lhs, rhs);
			sFI_0014.Invoke(null);
		}
		/// <summary>
		/// The TMP_StyleSheet group begins here and follows the same conversion, equality and
		/// inequality order.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_StyleSheet_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0015 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0015.Invoke(null, result);
			sFI_0015.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_StyleSheet_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			// Two default operands again make == return true here, because both sides are null.
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0016 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0016.Invoke(null, lhs, rhs);
			sFI_0016.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_StyleSheet_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0017 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0017.Invoke(null, lhs, rhs);
			sFI_0017.Invoke(null);
		}
		/// <summary>
		/// The TMP_SubMesh and TMP_SubMeshUI groups have separate method names but identical
		/// bodies. Removing one still leaves the shared operator references in the other.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SubMesh_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0018 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0018.Invoke(null, result);
			sFI_0018.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SubMesh_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0019 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0019.Invoke(null, lhs, rhs);
			sFI_0019.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SubMesh_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0020 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0020.Invoke(null, lhs, rhs);
			sFI_0020.Invoke(null);
		}
		/// <summary>
		/// Because the bodies never mention TMP_SubMeshUI itself, renaming the type it is named
		/// after would not change what this stub references.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SubMeshUI_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0021 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0021.Invoke(null, result);
			sFI_0021.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SubMeshUI_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0022 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0022.Invoke(null, lhs, rhs);
			sFI_0022.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_SubMeshUI_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0023 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0023.Invoke(null, lhs, rhs);
			sFI_0023.Invoke(null);
		}
		/// <summary>
		/// The TMP_Text group uses the same UnityEngine.Object operand type, so its invokers close
		/// over the same generic arguments as every other group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_Text_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0024 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0024.Invoke(null, result);
			sFI_0024.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_Text_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0025 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0025.Invoke(null, lhs, rhs);
			sFI_0025.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TMP_Text_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0026 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0026.Invoke(null, lhs, rhs);
			sFI_0026.Invoke(null);
		}
		/// <summary>
		/// The TextMeshPro and TextMeshProUGUI groups repeat the template. Their invoker suffixes
		/// continue the running count from 0027.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TextMeshPro_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0027 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0027.Invoke(null, result);
			sFI_0027.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TextMeshPro_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0028 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0028.Invoke(null, lhs, rhs);
			sFI_0028.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TextMeshPro_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0029 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0029.Invoke(null, lhs, rhs);
			sFI_0029.Invoke(null);
		}
		/// <summary>
		/// The conversion stub for TextMeshProUGUI has the same null-operand trace: the cast yields
		/// false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TextMeshProUGUI_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0030 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0030.Invoke(null, result);
			sFI_0030.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TextMeshProUGUI_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0031 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0031.Invoke(null, lhs, rhs);
			sFI_0031.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TextMeshProUGUI_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0032 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0032.Invoke(null, lhs, rhs);
			sFI_0032.Invoke(null);
		}
		/// <summary>
		/// The TextContainer group closes out the TMPro-prefixed stubs, and its invoker suffixes
		/// run from 0033 to 0035.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TextContainer_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0033 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0033.Invoke(null, result);
			sFI_0033.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TextContainer_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0034 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0034.Invoke(null, lhs, rhs);
			sFI_0034.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TMPro_TextContainer_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0035 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0035.Invoke(null, lhs, rhs);
			sFI_0035.Invoke(null);
		}
		/// <summary>
		/// The Visual Scripting asset and machine groups start here. They keep exactly the same
		/// body, operand type and invoker arguments as the TMPro groups above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_StateGraphAsset_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0036 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0036.Invoke(null, result);
			sFI_0036.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_StateGraphAsset_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			// The equality trace is unchanged: null == null yields true before the invoker is
			// built.
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0037 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0037.Invoke(null, lhs, rhs);
			sFI_0037.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_StateGraphAsset_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0038 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0038.Invoke(null, lhs, rhs);
			sFI_0038.Invoke(null);
		}
		/// <summary>
		/// The StateMachine group follows, with invoker suffixes 0039 through 0041.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_StateMachine_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0039 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0039.Invoke(null, result);
			sFI_0039.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_StateMachine_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0040 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0040.Invoke(null, lhs, rhs);
			sFI_0040.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_StateMachine_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0041 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0041.Invoke(null, lhs, rhs);
			sFI_0041.Invoke(null);
		}
		/// <summary>
		/// The ScriptGraphAsset and ScriptMachine groups repeat the template and continue the
		/// counter.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_ScriptGraphAsset_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0042 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0042.Invoke(null, result);
			sFI_0042.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_ScriptGraphAsset_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0043 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0043.Invoke(null, lhs, rhs);
			sFI_0043.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_ScriptGraphAsset_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			// Null != null yields false here, just as in the earlier inequality stubs.
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0044 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0044.Invoke(null, lhs, rhs);
			sFI_0044.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_ScriptMachine_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0045 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0045.Invoke(null, result);
			sFI_0045.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_ScriptMachine_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0046 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0046.Invoke(null, lhs, rhs);
			sFI_0046.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_ScriptMachine_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0047 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0047.Invoke(null, lhs, rhs);
			sFI_0047.Invoke(null);
		}
		/// <summary>
		/// The Timeline-named methods have no namespace-style prefix, but they follow the same
		/// template and invoker types as the rest.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TimelinePreferences_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0048 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0048.Invoke(null, result);
			sFI_0048.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TimelinePreferences_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0049 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0049.Invoke(null, lhs, rhs);
			sFI_0049.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TimelinePreferences_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0050 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0050.Invoke(null, lhs, rhs);
			sFI_0050.Invoke(null);
		}
		/// <summary>
		/// In the TimelineProjectSettings group, the method names are what separate these stubs
		/// from the TimelinePreferences group; the bodies are the same.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TimelineProjectSettings_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0051 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0051.Invoke(null, result);
			sFI_0051.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TimelineProjectSettings_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0052 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0052.Invoke(null, lhs, rhs);
			sFI_0052.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void TimelineProjectSettings_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0053 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0053.Invoke(null, lhs, rhs);
			sFI_0053.Invoke(null);
		}
		/// <summary>
		/// The AnimatorMessageListener group repeats the three-method pattern with invoker suffixes
		/// 0054 to 0056.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_AnimatorMessageListener_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			_ = (bool)result;
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0054 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0054.Invoke(null, result);
			sFI_0054.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_AnimatorMessageListener_op_Equality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs == rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0055 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0055.Invoke(null, lhs, rhs);
			sFI_0055.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_AnimatorMessageListener_op_Inequality()
		{
			UnityEngine.Object lhs = default(UnityEngine.Object);
			UnityEngine.Object rhs = default(UnityEngine.Object);
			_ = lhs != rhs;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> sFI_0056 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			sFI_0056.Invoke(null, lhs, rhs);
			sFI_0056.Invoke(null);
		}
		/// <summary>
		/// The last method in the class is a conversion stub whose invoker carries the highest
		/// suffix, 0057. A new stub added after it would continue from 0058.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Unity_VisualScripting_LudiqBehaviour_op_Implicit()
		{
			UnityEngine.Object result = default(UnityEngine.Object);
			// The null operand makes this cast yield false, as in every conversion stub above.
			_ = (bool)result;
			// The closed type here matches every earlier conversion invoker: one
			// UnityEngine.Object parameter and a bool result.
			StaticFunctionInvoker<UnityEngine.Object, bool> sFI_0057 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			sFI_0057.Invoke(null, result);
			// The single-argument call again references the second Invoke binding for this closed
			// type.
			sFI_0057.Invoke(null);
		}
	}
}
