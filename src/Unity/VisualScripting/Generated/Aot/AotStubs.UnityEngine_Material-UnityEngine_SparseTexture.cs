/*
 * Keeps a set of UnityEngine.Object comparison and truth-test calls reachable, with one small
 * static stub per operator, grouped by the UnityEngine type named in each method. Every stub
 * follows one fixed pattern. It declares null UnityEngine.Object locals, applies the operator
 * directly and discards the result, then builds a StaticFunctionInvoker closed over the matching
 * operand and bool types and calls two of its Invoke overloads. The Preserve attribute on each
 * method tells Unity's code stripping to keep it, so the operator calls and closed generic invoker
 * types it mentions stay in the build. The stubs share no state, need no call order, take no
 * parameters and return nothing.
 */
using UnityEngine;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Stub for != as named for Material. Both operands are declared as UnityEngine.Object, so
		/// overload resolution binds to the operator defined on UnityEngine.Object whatever type
		/// the method name carries.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Material_op_Inequality()
		{
			// Both operands are null. The values never matter, because the body only has to
			// reference the operator and invoker types, not compute anything.
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			// The discard evaluates the != expression and drops the bool. Two null
			// UnityEngine.Object references compare equal, so this is false, and nothing reads it.
			var _ = arg0 != arg1;
			// Three generic arguments: the two operand types, then the bool result. The null is
			// cast to MethodInfo to give it a static type, so overload resolution picks the
			// constructor that takes a MethodInfo.
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			// Three arguments are passed: a leading null followed by the two operands, matching
			// the two parameter types in the generic arguments.
			unityObjectComparison.Invoke(null, arg0, arg1);
			// Passing the leading null alone references a second Invoke overload, so both
			// overloads are mentioned for this closed invoker type.
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// OcclusionPortal truth-test stub. It exercises the UnityEngine.Object-to-bool conversion,
		/// whose metadata name is op_Implicit.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_OcclusionPortal_op_Implicit()
		{
			// Only one operand is needed, since the conversion takes a single value.
			UnityEngine.Object arg0 = null;
			// The cast syntax calls the user-defined conversion. A null UnityEngine.Object
			// converts to false, and the discard ignores it.
			var _ = (bool)arg0;
			// Two generic arguments here rather than three: one operand type and the bool result.
			// This is a different closed type from the one the comparison stubs build.
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			// One leading null plus the single operand, two arguments in total, matching the
			// one-parameter shape.
			unityObjectComparison.Invoke(null, arg0);
			// References the lone-argument Invoke overload on this two-type-argument invoker as
			// well.
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// OcclusionPortal equality stub. It has the same shape as the inequality stubs, with == in
		/// place of !=.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_OcclusionPortal_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			// == on two null UnityEngine.Object values evaluates to true, and the result is
			// discarded.
			var _ = arg0 == arg1;
			// This closed invoker type is identical to the one in the inequality stubs, because ==
			// and != share operand and result types.
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// OcclusionPortal inequality, the != counterpart of the stub just above. It completes the
		/// three stubs for this type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_OcclusionPortal_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// OcclusionArea group of three starts with the bool-conversion stub. It mirrors the
		/// OcclusionPortal one, down to the two-type-argument invoker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_OcclusionArea_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// OcclusionArea equality. It is again typed on UnityEngine.Object, so the base-class
		/// operator is the one referenced.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_OcclusionArea_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// OcclusionArea inequality, the last of its three stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_OcclusionArea_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Flare truth test. Like every stub here, the method name carries the type while the body
		/// uses only UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Flare_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Flare equality stub, same body as every other op_Equality stub in this class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Flare_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// Flare inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Flare_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// LensFlare bool-conversion stub. Preserve keeps this body, and the references inside it,
		/// from being stripped.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_LensFlare_op_Implicit()
		{
			// A null is enough here, because only the static types of the expressions below decide
			// what gets referenced.
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// LensFlare equality. Both == operands are UnityEngine.Object, so the operator resolved is
		/// the base-class one.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_LensFlare_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			// Comparison invoker shape: two UnityEngine.Object parameters, bool result.
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// LensFlare inequality, last of the three LensFlare stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_LensFlare_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Light truth test. The body matches the other op_Implicit stubs and differs only in the
		/// method name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Light_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			// One-operand invoker: UnityEngine.Object in, bool out.
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Light equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Light_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			// Both locals are null, so this == evaluates to true before being discarded.
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// Light inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Light_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Skybox opens another group of three: bool conversion, then ==, then !=.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Skybox_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Skybox equality. Each stub builds its own invoker instance, and nothing is cached or
		/// shared between methods.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Skybox_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// Skybox inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Skybox_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			// The invoker is a local that is created and dropped inside this call, so nothing
			// outlives the method.
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// MeshFilter truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_MeshFilter_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			// As in every op_Implicit stub, the invoker closes over one operand type, not two.
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// MeshFilter equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_MeshFilter_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// MeshFilter inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_MeshFilter_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// LightProbeProxyVolume truth test. The method name joins the UnityEngine type name and
		/// the operator's metadata name, as every stub name here does.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_LightProbeProxyVolume_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// LightProbeProxyVolume equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_LightProbeProxyVolume_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			// A leading null plus both operands gives three arguments for the two-parameter
			// function shape.
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// LightProbeProxyVolume inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_LightProbeProxyVolume_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// SkinnedMeshRenderer truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_SkinnedMeshRenderer_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// SkinnedMeshRenderer equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_SkinnedMeshRenderer_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// SkinnedMeshRenderer inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_SkinnedMeshRenderer_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			// != on two nulls evaluates to false, and the value is discarded like every other
			// result here.
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// MeshRenderer truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_MeshRenderer_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// MeshRenderer equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_MeshRenderer_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// MeshRenderer inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_MeshRenderer_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// LODGroup truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_LODGroup_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// LODGroup equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_LODGroup_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// LODGroup inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_LODGroup_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// LightProbeGroup truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_LightProbeGroup_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			// Null converts to false through the UnityEngine.Object conversion, and the discard
			// ignores it.
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// LightProbeGroup equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_LightProbeGroup_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// LightProbeGroup inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_LightProbeGroup_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Texture truth test opens the run of texture-named stubs that continues to the end of the
		/// class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Texture_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Texture equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Texture_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// Texture inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Texture_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Texture2D truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Texture2D_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Texture2D equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Texture2D_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// Texture2D inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Texture2D_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Cubemap truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Cubemap_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Cubemap equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Cubemap_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// Cubemap inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Cubemap_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Texture3D truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Texture3D_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Texture3D equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Texture3D_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// Texture3D inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Texture3D_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Texture2DArray truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Texture2DArray_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// Texture2DArray equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Texture2DArray_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// Texture2DArray inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Texture2DArray_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// CubemapArray truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CubemapArray_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// CubemapArray equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CubemapArray_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// CubemapArray inequality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_CubemapArray_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// SparseTexture truth-test stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_SparseTexture_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			var _ = (bool)arg0;
			var unityObjectComparison = new StaticFunctionInvoker<Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0);
			unityObjectComparison.Invoke(null);
		}
		
		/// <summary>
		/// SparseTexture equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_SparseTexture_op_Equality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 == arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}

		/// <summary>
		/// SparseTexture inequality, the last stub. A further type would follow the same group of
		/// three with the same bodies, each carrying Preserve.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_SparseTexture_op_Inequality()
		{
			UnityEngine.Object arg0 = null;
			UnityEngine.Object arg1 = null;
			var _ = arg0 != arg1;
			var unityObjectComparison = new StaticFunctionInvoker<Object, Object, bool>(null as System.Reflection.MethodInfo);
			unityObjectComparison.Invoke(null, arg0, arg1);
			unityObjectComparison.Invoke(null);
		}
	}
}
