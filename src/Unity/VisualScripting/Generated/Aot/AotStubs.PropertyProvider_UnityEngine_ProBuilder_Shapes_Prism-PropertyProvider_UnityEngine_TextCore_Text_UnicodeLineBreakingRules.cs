/*
 * Keeps a set of operator calls on UnityEngine.Object alive in the built player by writing each
 * call out directly and then wrapping it in a StaticFunctionInvoker. Every method follows one
 * pattern: it builds null operands, applies the bool conversion, the == operator or the !=
 * operator, and stores the result in a local that nothing reads. It then constructs an invoker
 * with a null argument and calls Invoke twice, once with the operands and once with the null
 * target alone. The methods share no state, take no parameters, return nothing and can run in any
 * order. The Preserve attribute on each one keeps it from being removed by Unity's code stripping
 * even though nothing shown calls it.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Prism bool conversion: a null UnityEngine.Object is cast through UnityEngine.Object's
        /// implicit bool conversion, which yields false for null, so returnValue is false here and
        /// is never read afterwards.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Prism_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            // The invoker's type arguments mirror the conversion just applied: one
            // UnityEngine.Object operand and a bool result. It is constructed with null rather
            // than with a real method.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // There are two separate Invoke call sites. The first passes the null target and the
            // operand, and the second passes the null target alone. Neither result is kept.
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Prism equality: both operands are null, and UnityEngine.Object's overloaded == treats
        /// two nulls as equal, so returnValue is true and goes unused.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Prism_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            // Three type arguments here, two UnityEngine.Object operands and a bool result,
            // matching the == operator applied just above.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Prism inequality mirrors the equality method with !=. For two null operands the result
        /// is false, the opposite of the == case, and again nothing reads it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Prism_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Sphere bool conversion: the operand is typed as UnityEngine.Object, not as any Sphere
        /// type, so the conversion applied is the one UnityEngine.Object defines. For null it gives
        /// false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Sphere_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            // Same invoker shape as every conversion method in this class, one Object parameter
            // and a bool result, built with a null argument.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Sphere equality: null == null through UnityEngine.Object's operator gives true. The
        /// invoker built after it takes two Object arguments.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Sphere_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Sphere inequality: with both sides null the != operator returns false. Dropping the
        /// Preserve attribute above would leave this uncalled method open to stripping.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Sphere_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Sprite bool conversion: null cast to bool is false. The invoker's Invoke is then called
        /// once with the operand and once without it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Sprite_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Sprite equality: both sides are null UnityEngine.Object references, so == yields true.
        /// The local is written but never read.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Sprite_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Sprite inequality: the same two null operands go through !=, giving false, followed by
        /// the two-argument invoker and its two Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Sprite_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Stairs bool conversion: same steps as the other conversion methods. The cast of null
        /// gives false, and the invoker is typed Object to bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Stairs_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Stairs equality: comparing two nulls with UnityEngine.Object's == returns true. The
        /// operands are Object, not a Stairs type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Stairs_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Stairs inequality: two nulls compared with != give false. Nothing in the method depends
        /// on any earlier method having run.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Stairs_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Torus bool conversion: the explicit (bool) cast invokes UnityEngine.Object's conversion
        /// operator, and on null it returns false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Torus_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Torus equality: UnityEngine.Object's == with both operands null evaluates to true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Torus_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Torus inequality: != on two nulls evaluates to false. The invoker passed to the later
        /// calls is built with a null argument, like every invoker here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_ProBuilder_Shapes_Torus_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Quaternion bool conversion: despite the name, the operand is a UnityEngine.Object, and
        /// the cast uses UnityEngine.Object's conversion, which is false for null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Quaternion_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Quaternion equality: both operands are UnityEngine.Object, so the == applied is
        /// UnityEngine.Object's own. For two nulls the result is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Quaternion_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Quaternion inequality: the != overload on UnityEngine.Object gives false for two null
        /// operands. The two Invoke calls follow as in every method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Quaternion_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// StencilStateData bool conversion: a null Object cast to bool gives false. The generic
        /// invoker then takes one Object argument and returns bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_Universal_StencilStateData_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// StencilStateData equality: two null Object references compare equal under ==, so the
        /// unread local holds true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_Universal_StencilStateData_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// StencilStateData inequality: two nulls under != give false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_Rendering_Universal_StencilStateData_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Glyph bool conversion: the operand is a null UnityEngine.Object, and the conversion
        /// returns false for it before the invoker is constructed.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Glyph_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Glyph equality: == on two null Objects is true. The three-type-argument invoker matches
        /// this binary operator shape.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Glyph_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Glyph inequality: != on two null Objects is false. The invoker line is identical to the
        /// one in the equality method, so both share one generic instantiation.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Glyph_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GlyphMetrics bool conversion: cast of null gives false. It is followed by an Invoke with
        /// the operand and one with only the null target.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphMetrics_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GlyphMetrics equality: UnityEngine.Object's == yields true for two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphMetrics_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GlyphMetrics inequality: UnityEngine.Object's != yields false for two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphMetrics_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GlyphRect bool conversion: the same Object-to-bool conversion, returning false for the
        /// null operand.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphRect_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GlyphRect equality: two null operands give true under ==. The result local is discarded
        /// at the end of the method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphRect_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GlyphRect inequality: two null operands give false under !=.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_GlyphRect_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GlyphPairAdjustmentRecord bool conversion: the operand is typed UnityEngine.Object, and
        /// the null cast yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_LowLevel_GlyphPairAdjustmentRecord_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GlyphPairAdjustmentRecord equality: null == null through UnityEngine.Object's operator
        /// is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_LowLevel_GlyphPairAdjustmentRecord_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// GlyphPairAdjustmentRecord inequality: null != null through UnityEngine.Object's operator
        /// is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_LowLevel_GlyphPairAdjustmentRecord_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Character bool conversion: returns false for the null operand. The invoker constructed
        /// afterwards has the Object-to-bool shape.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_Character_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Character equality: both sides null, == gives true, and the value is unused.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_Character_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Character inequality: both sides null, != gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_Character_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// FontWeightPair bool conversion: same Object conversion, false for null, with two Invoke
        /// calls following.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_FontWeightPair_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// FontWeightPair equality: == between two null Objects evaluates to true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_FontWeightPair_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// FontWeightPair inequality: != between two null Objects evaluates to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_FontWeightPair_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpriteCharacter bool conversion: the cast of a null UnityEngine.Object gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteCharacter_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpriteCharacter equality: two null Objects are equal under UnityEngine.Object's ==, so
        /// the result is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteCharacter_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpriteCharacter inequality: the != result for two nulls is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteCharacter_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpriteGlyph bool conversion: a null Object converts to false. The invoker is typed with
        /// one Object parameter and a bool result.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteGlyph_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpriteGlyph equality: true for two null operands, then the binary invoker and its two
        /// Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteGlyph_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// SpriteGlyph inequality: false for two null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_SpriteGlyph_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TextStyle bool conversion: the conversion of null yields false before the invoker is
        /// built and called.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_TextStyle_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TextStyle equality: == of two null Objects is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_TextStyle_op_Equality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs == rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// TextStyle inequality: != of two null Objects is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_TextStyle_op_Inequality()
        {
            UnityEngine.Object lhs = (UnityEngine.Object) null;
            UnityEngine.Object rhs = (UnityEngine.Object) null;
            System.Boolean returnValue = lhs != rhs;
            
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, lhs, rhs);
            invoker.Invoke(null);
        }

        /// <summary>
        /// UnicodeLineBreakingRules bool conversion: the last method in the class, with no equality
        /// or inequality methods for this name. The null operand converts to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_UnicodeLineBreakingRules_op_Implicit()
        {
            UnityEngine.Object operand = (UnityEngine.Object) null;
            System.Boolean returnValue = (bool)operand;
            
            // As in every conversion method, the invoker is built with null, and its first Invoke
            // passes the operand while the second passes only the null target.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, operand);
            invoker.Invoke(null);
        }
    }
}
