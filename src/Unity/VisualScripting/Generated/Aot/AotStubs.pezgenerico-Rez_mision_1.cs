/*
 * Keeps UnityEngine.Object's bool conversion, == and != operators, and the StaticFunctionInvoker
 * closures that call them, in ahead-of-time builds for a list of scene types that visual scripts
 * refer to. The class holds sixty [Preserve] methods, three per type name, and none of them takes
 * parameters or returns a value. Every method declares default, that is null, UnityEngine.Object
 * locals, applies one operator to them directly, builds an invoker over default and names both of
 * its Invoke overloads. The methods share no state and need no call order; what counts is the
 * static references written in their bodies, not any value they compute.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using UnityEngine;
    using UnityEngine.Scripting;
    using Unity.VisualScripting;

    /// <summary>
    /// Exists so that ahead-of-time builds keep code that visual scripts reach only through
    /// reflection. Without it, the linker strips these members, and the AOT compiler never builds
    /// the generic invoker types for them. A graph that calls one of these operators would then
    /// fail at runtime on the device, even though it works in the editor, where code is compiled
    /// just in time.
    /// </summary>
    public partial class AotStubs
    {
        /// <summary>
        /// Truth test for pezgenerico scripts. Each scene type gets three stubs: truth test,
        /// equality and inequality. They all use the same UnityEngine.Object signatures, because
        /// that is where the operators live.
        /// </summary>
        [Preserve]
        public static void pezgenerico_op_Implicit()
        {
            // The operand is typed as UnityEngine.Object, not as the class in the method name,
            // because the operators are declared there and every scene type inherits them. Here
            // default is null; no real object is needed, since only the compile-time reference
            // counts.
            UnityEngine.Object operand0 = default;
            // The cast is written out, not invoked by reflection, so the compiler records a static
            // reference to UnityEngine.Object's bool conversion. That conversion returns false for
            // null and for an object that has been destroyed, so a graph's truth test also catches
            // destroyed scene objects.
            var opResult0 = ((bool)operand0);
            // The generic closure matters more than the call. By naming StaticFunctionInvoker with
            // exactly these type arguments, the AOT compiler emits native code for that
            // instantiation. If the type arguments change, a different instantiation is compiled,
            // and the one the graph asks for at runtime stays missing.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // Both Invoke overloads are named so each is kept and compiled for this closed type.
            // The arguments are defaults because what matters is which overload appears, not what
            // it returns.
            invoker0.Invoke(default, operand0);
            // The overload with no operands is named as well. If either line is removed, that
            // overload can be stripped for this instantiation.
            invoker0.Invoke(default);
        }

        /// <summary>
        /// Equality for pezgenerico. The body mirrors the truth test with two operands, and the
        /// opResult locals are kept only so the operator expression stays in the code.
        /// </summary>
        [Preserve]
        public static void pezgenerico_op_Equality()
        {
            // Because default for a reference type is null, these locals hold null, so the method
            // needs no scene, asset or live object to be compiled and kept.
            UnityEngine.Object operand1 = default;
            UnityEngine.Object operand2 = default;
            // The comparison goes through UnityEngine.Object's own == operator, not reference
            // equality. That operator counts a destroyed object as equal to null, so a graph
            // comparing against null sees removed scene objects as gone.
            var opResult1 = (operand1 == operand2);
            // The two-operand form needs its own closed generic type. The one-operand
            // instantiation above does not cover it, so equality and inequality each name it
            // again.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // Traced with the values above: both operands are null, and UnityEngine.Object's ==
            // treats two nulls as equal, so opResult1 is true. It is never read; the stub's effect
            // lies in the operator and the overloads it names.
            invoker1.Invoke(default, operand1, operand2);
            // Here default takes whatever type the single parameter of this overload has, so the
            // call compiles without naming that type, and both overloads are tied to the same
            // two-operand closed type.
            invoker1.Invoke(default);
        }

        /// <summary>
        /// Inequality for pezgenerico, the last of the three stubs for this type.
        /// </summary>
        [Preserve]
        public static void pezgenerico_op_Inequality()
        {
            // For these two null locals, UnityEngine.Object's != yields false, the inverse of the
            // equality stub's true.
            UnityEngine.Object operand3 = default;
            UnityEngine.Object operand4 = default;
            // Inequality is kept separately from equality. A graph can bind to op_Inequality
            // directly, and keeping op_Equality does not keep this operator.
            var opResult2 = (operand3 != operand4);
            // This is the same closed type built in the equality stub, since != also takes two
            // UnityEngine.Object values and returns bool; the inequality stub still names it, so
            // its own body is complete without the other method.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // operand3 and operand4 fill the two UnityEngine.Object positions of this closed type
            // after the leading default, in the same order as the operator uses them.
            invoker2.Invoke(default, operand3, operand4);
            invoker2.Invoke(default);
        }

        /// <summary>
        /// Yuka stubs. The same three-stub pattern holds for every type below, and the names must
        /// stay distinct, because each is a separate Preserve root.
        /// </summary>
        [Preserve]
        public static void Yuka_op_Implicit()
        {
            // The body repeats the pezgenerico truth test line for line; only the method name and
            // the local numbers differ, and the method name is what makes this a root of its own.
            UnityEngine.Object operand5 = default;
            // Converting null with UnityEngine.Object's bool operator gives false, so opResult3 is
            // false here, and nothing reads it.
            var opResult3 = ((bool)operand5);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker3.Invoke(default, operand5);
            invoker3.Invoke(default);
        }

        /// <summary>
        /// [Preserve] marks the method itself as a root. Nothing in this class calls the stubs, so
        /// without the attribute the linker could remove the method, and the operator and invoker
        /// references in its body would no longer keep anything.
        /// </summary>
        [Preserve]
        public static void Yuka_op_Equality()
        {
            // Local numbers run on from the previous method: the truth test took operand5, so
            // equality takes operand6 and operand7, and inequality takes operand8 and operand9.
            UnityEngine.Object operand6 = default;
            UnityEngine.Object operand7 = default;
            var opResult4 = (operand6 == operand7);
            // Invoker numbers count separately from operands and stay in step with the opResult
            // numbers: this fifth stub of the class uses opResult4 and invoker4.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker4.Invoke(default, operand6, operand7);
            invoker4.Invoke(default);
        }

        /// <summary>
        /// Each group's method names follow the pattern Type_op_Implicit, Type_op_Equality and
        /// Type_op_Inequality, using the same suffixes as the runtime names of the three operators
        /// they reference.
        /// </summary>
        [Preserve]
        public static void Yuka_op_Inequality()
        {
            UnityEngine.Object operand8 = default;
            UnityEngine.Object operand9 = default;
            var opResult5 = (operand8 != operand9);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker5.Invoke(default, operand8, operand9);
            invoker5.Invoke(default);
        }

        /// <summary>
        /// Ave stubs, same pattern. The operand and invoker numbering is unique across the class,
        /// so no two locals collide when methods are copied.
        /// </summary>
        [Preserve]
        public static void Ave_op_Implicit()
        {
            // Worked numbering: the group at position k, counting from zero, uses operands 5k to
            // 5k+4 and invokers 3k to 3k+2. Ave is at position 2, so it uses operands 10 to 14 and
            // invokers 6 to 8, as written here.
            UnityEngine.Object operand10 = default;
            var opResult6 = ((bool)operand10);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker6 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker6.Invoke(default, operand10);
            invoker6.Invoke(default);
        }

        /// <summary>
        /// Since every operand in the class is typed UnityEngine.Object, this closed invoker type
        /// is identical to the one in pezgenerico_op_Equality; what sets this group apart is its
        /// method name.
        /// </summary>
        [Preserve]
        public static void Ave_op_Equality()
        {
            UnityEngine.Object operand11 = default;
            UnityEngine.Object operand12 = default;
            var opResult7 = (operand11 == operand12);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker7.Invoke(default, operand11, operand12);
            // Without this line, only the three-argument overload would be named for the
            // two-operand closure in this method.
            invoker7.Invoke(default);
        }

        [Preserve]
        public static void Ave_op_Inequality()
        {
            // If these locals were retyped to a class that declares its own != operator, overload
            // resolution would pick that operator, and the stub would keep a different method from
            // the one written here.
            UnityEngine.Object operand13 = default;
            UnityEngine.Object operand14 = default;
            var opResult8 = (operand13 != operand14);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker8.Invoke(default, operand13, operand14);
            invoker8.Invoke(default);
        }

        /// <summary>
        /// Ceo stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Ceo_op_Implicit()
        {
            // var infers bool from the conversion. Casting to object instead would be a plain
            // reference conversion, and no operator would be referenced at all.
            UnityEngine.Object operand15 = default;
            var opResult9 = ((bool)operand15);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker9 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker9.Invoke(default, operand15);
            invoker9.Invoke(default);
        }

        /// <summary>
        /// AotStubs is partial, so stubs for other types can sit in other parts of the class;
        /// method names must stay unique across every part, or the class fails to compile.
        /// </summary>
        [Preserve]
        public static void Ceo_op_Equality()
        {
            UnityEngine.Object operand16 = default;
            UnityEngine.Object operand17 = default;
            // Both operands are null, so this comparison is true; the result is discarded, and the
            // invoker calls below reuse the same null locals.
            var opResult10 = (operand16 == operand17);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker10.Invoke(default, operand16, operand17);
            invoker10.Invoke(default);
        }

        [Preserve]
        public static void Ceo_op_Inequality()
        {
            // Trace for this stub: operand18 and operand19 are both null, so operand18 !=
            // operand19 is false.
            UnityEngine.Object operand18 = default;
            UnityEngine.Object operand19 = default;
            var opResult11 = (operand18 != operand19);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker11.Invoke(default, operand18, operand19);
            invoker11.Invoke(default);
        }

        /// <summary>
        /// Mama stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Mama_op_Implicit()
        {
            // Applying the conversion to a null reference is valid, because UnityEngine.Object's
            // bool operator is static and takes the object as its argument; nothing is
            // dereferenced, and the result is false.
            UnityEngine.Object operand20 = default;
            var opResult12 = ((bool)operand20);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker12 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker12.Invoke(default, operand20);
            invoker12.Invoke(default);
        }

        /// <summary>
        /// Each stub is public, static and parameterless, so keeping it needs neither an AotStubs
        /// instance nor any argument values.
        /// </summary>
        [Preserve]
        public static void Mama_op_Equality()
        {
            UnityEngine.Object operand21 = default;
            UnityEngine.Object operand22 = default;
            var opResult13 = (operand21 == operand22);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker13.Invoke(default, operand21, operand22);
            invoker13.Invoke(default);
        }

        [Preserve]
        public static void Mama_op_Inequality()
        {
            UnityEngine.Object operand23 = default;
            UnityEngine.Object operand24 = default;
            // Writing !(operand23 == operand24) here would reference op_Equality instead, so
            // op_Inequality would lose its root in this method even though the result is the same.
            var opResult14 = (operand23 != operand24);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker14.Invoke(default, operand23, operand24);
            invoker14.Invoke(default);
        }

        /// <summary>
        /// Mariposa stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Mariposa_op_Implicit()
        {
            // The numbering formula puts this group at position 5: operands 25 to 29 and invokers
            // 15 to 17.
            UnityEngine.Object operand25 = default;
            var opResult15 = ((bool)operand25);
            // The constructor argument is left default; what is passed does not change which
            // closed generic type the line names.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker15 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker15.Invoke(default, operand25);
            invoker15.Invoke(default);
        }

        [Preserve]
        public static void Mariposa_op_Equality()
        {
            UnityEngine.Object operand26 = default;
            UnityEngine.Object operand27 = default;
            var opResult16 = (operand26 == operand27);
            // Equality and inequality share this closed type, but each method constructs its own
            // instance, so deleting one stub leaves the other's references in place.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker16.Invoke(default, operand26, operand27);
            invoker16.Invoke(default);
        }

        [Preserve]
        public static void Mariposa_op_Inequality()
        {
            UnityEngine.Object operand28 = default;
            UnityEngine.Object operand29 = default;
            var opResult17 = (operand28 != operand29);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker17 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker17.Invoke(default, operand28, operand29);
            invoker17.Invoke(default);
        }

        /// <summary>
        /// NPC_Base stubs. Derived NPC types still get their own entries below, so a graph bound to
        /// a subclass also finds a kept member.
        /// </summary>
        [Preserve]
        public static void NPC_Base_op_Implicit()
        {
            // NPC_Base sits at position 6, so its locals are operands 30 to 34 and invokers 18 to
            // 20.
            UnityEngine.Object operand30 = default;
            var opResult18 = ((bool)operand30);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker18 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker18.Invoke(default, operand30);
            invoker18.Invoke(default);
        }

        [Preserve]
        public static void NPC_Base_op_Equality()
        {
            UnityEngine.Object operand31 = default;
            UnityEngine.Object operand32 = default;
            var opResult19 = (operand31 == operand32);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker19.Invoke(default, operand31, operand32);
            invoker19.Invoke(default);
        }

        [Preserve]
        public static void NPC_Base_op_Inequality()
        {
            UnityEngine.Object operand33 = default;
            UnityEngine.Object operand34 = default;
            var opResult20 = (operand33 != operand34);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker20.Invoke(default, operand33, operand34);
            // This is the last call of the NPC_Base group; the next group's locals start at
            // operand35 and invoker21, as Papi's do.
            invoker20.Invoke(default);
        }

        /// <summary>
        /// Papi stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Papi_op_Implicit()
        {
            // As in every truth test here, the one-operand invoker
            // StaticFunctionInvoker<UnityEngine.Object, bool> is used; the two-operand form does
            // not stand in for it.
            UnityEngine.Object operand35 = default;
            var opResult21 = ((bool)operand35);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker21 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker21.Invoke(default, operand35);
            invoker21.Invoke(default);
        }

        [Preserve]
        public static void Papi_op_Equality()
        {
            UnityEngine.Object operand36 = default;
            UnityEngine.Object operand37 = default;
            // Traced: default == default on UnityEngine.Object gives true, so opResult22 is true.
            var opResult22 = (operand36 == operand37);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker22.Invoke(default, operand36, operand37);
            invoker22.Invoke(default);
        }

        [Preserve]
        public static void Papi_op_Inequality()
        {
            UnityEngine.Object operand38 = default;
            UnityEngine.Object operand39 = default;
            var opResult23 = (operand38 != operand39);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker23.Invoke(default, operand38, operand39);
            invoker23.Invoke(default);
        }

        /// <summary>
        /// Rez stubs. These are separate from the Rez_mision_1 stubs at the end of the class.
        /// </summary>
        [Preserve]
        public static void Rez_op_Implicit()
        {
            // Rez and Rez_mision_1 share a prefix, so a search for Rez_op matches only this group;
            // the two sets of methods are separate roots.
            UnityEngine.Object operand40 = default;
            var opResult24 = ((bool)operand40);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker24 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker24.Invoke(default, operand40);
            invoker24.Invoke(default);
        }

        [Preserve]
        public static void Rez_op_Equality()
        {
            UnityEngine.Object operand41 = default;
            UnityEngine.Object operand42 = default;
            // This group is at position 8 in the numbering: operands 40 to 44 and invokers 24 to
            // 26.
            var opResult25 = (operand41 == operand42);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker25.Invoke(default, operand41, operand42);
            invoker25.Invoke(default);
        }

        [Preserve]
        public static void Rez_op_Inequality()
        {
            UnityEngine.Object operand43 = default;
            UnityEngine.Object operand44 = default;
            var opResult26 = (operand43 != operand44);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker26 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // The three-argument call lists default first and the two null operands after it, in
            // the same order as the closed type's UnityEngine.Object type arguments.
            invoker26.Invoke(default, operand43, operand44);
            invoker26.Invoke(default);
        }

        /// <summary>
        /// Seguir stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Seguir_op_Implicit()
        {
            // Seguir's stubs match every other group except for names and numbers. Adding a type
            // means copying a group of three, renaming its methods and renumbering its locals by
            // the position formula.
            UnityEngine.Object operand45 = default;
            var opResult27 = ((bool)operand45);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker27 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker27.Invoke(default, operand45);
            invoker27.Invoke(default);
        }

        [Preserve]
        public static void Seguir_op_Equality()
        {
            UnityEngine.Object operand46 = default;
            UnityEngine.Object operand47 = default;
            var opResult28 = (operand46 == operand47);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker28.Invoke(default, operand46, operand47);
            invoker28.Invoke(default);
        }

        [Preserve]
        public static void Seguir_op_Inequality()
        {
            UnityEngine.Object operand48 = default;
            UnityEngine.Object operand49 = default;
            // Both operands are null, so the result is false; an inequality stub never needs a
            // non-null value to record the operator reference.
            var opResult29 = (operand48 != operand49);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker29 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker29.Invoke(default, operand48, operand49);
            invoker29.Invoke(default);
        }

        /// <summary>
        /// Yukari_NPC stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Yukari_NPC_op_Implicit()
        {
            // This group is at position 10: operands 50 to 54 and invokers 30 to 32, matching the
            // locals it declares.
            UnityEngine.Object operand50 = default;
            var opResult30 = ((bool)operand50);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker30 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker30.Invoke(default, operand50);
            invoker30.Invoke(default);
        }

        [Preserve]
        public static void Yukari_NPC_op_Equality()
        {
            UnityEngine.Object operand51 = default;
            UnityEngine.Object operand52 = default;
            var opResult31 = (operand51 == operand52);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker31.Invoke(default, operand51, operand52);
            invoker31.Invoke(default);
        }

        [Preserve]
        public static void Yukari_NPC_op_Inequality()
        {
            UnityEngine.Object operand53 = default;
            UnityEngine.Object operand54 = default;
            var opResult32 = (operand53 != operand54);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker32 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker32.Invoke(default, operand53, operand54);
            // The Yukari_NPC group ends here; numbering continues with operand55 and invoker33 in
            // the next group.
            invoker32.Invoke(default);
        }

        /// <summary>
        /// Fogatas stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Fogatas_op_Implicit()
        {
            // The local is declared as UnityEngine.Object rather than as the named type, so the
            // cast resolves to UnityEngine.Object's conversion even if the named type declared
            // another.
            UnityEngine.Object operand55 = default;
            var opResult33 = ((bool)operand55);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker33 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker33.Invoke(default, operand55);
            invoker33.Invoke(default);
        }

        [Preserve]
        public static void Fogatas_op_Equality()
        {
            UnityEngine.Object operand56 = default;
            UnityEngine.Object operand57 = default;
            // Two null operands make this true, matching the equality traces in every other group.
            var opResult34 = (operand56 == operand57);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker34.Invoke(default, operand56, operand57);
            invoker34.Invoke(default);
        }

        [Preserve]
        public static void Fogatas_op_Inequality()
        {
            UnityEngine.Object operand58 = default;
            UnityEngine.Object operand59 = default;
            var opResult35 = (operand58 != operand59);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker35 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // The first default in this call fills the overload's leading parameter, whatever its
            // type; only the two operand positions carry locals.
            invoker35.Invoke(default, operand58, operand59);
            invoker35.Invoke(default);
        }

        /// <summary>
        /// Hubre stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Hubre_op_Implicit()
        {
            // Hubre is at position 12: operands 60 to 64 and invokers 36 to 38.
            UnityEngine.Object operand60 = default;
            var opResult36 = ((bool)operand60);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker36 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker36.Invoke(default, operand60);
            invoker36.Invoke(default);
        }

        [Preserve]
        public static void Hubre_op_Equality()
        {
            UnityEngine.Object operand61 = default;
            UnityEngine.Object operand62 = default;
            var opResult37 = (operand61 == operand62);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker37.Invoke(default, operand61, operand62);
            invoker37.Invoke(default);
        }

        [Preserve]
        public static void Hubre_op_Inequality()
        {
            UnityEngine.Object operand63 = default;
            UnityEngine.Object operand64 = default;
            var opResult38 = (operand63 != operand64);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker38 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker38.Invoke(default, operand63, operand64);
            invoker38.Invoke(default);
        }

        /// <summary>
        /// Lenia stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Lenia_op_Implicit()
        {
            // Removing the direct cast from a truth test would leave only the invoker lines, which
            // name the generic closure but no longer reference the conversion operator itself.
            UnityEngine.Object operand65 = default;
            var opResult39 = ((bool)operand65);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker39 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker39.Invoke(default, operand65);
            invoker39.Invoke(default);
        }

        [Preserve]
        public static void Lenia_op_Equality()
        {
            UnityEngine.Object operand66 = default;
            UnityEngine.Object operand67 = default;
            var opResult40 = (operand66 == operand67);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker40.Invoke(default, operand66, operand67);
            invoker40.Invoke(default);
        }

        [Preserve]
        public static void Lenia_op_Inequality()
        {
            UnityEngine.Object operand68 = default;
            UnityEngine.Object operand69 = default;
            // Trace: null != null on UnityEngine.Object is false, the same result as every
            // inequality stub in the class.
            var opResult41 = (operand68 != operand69);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker41 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker41.Invoke(default, operand68, operand69);
            invoker41.Invoke(default);
        }

        /// <summary>
        /// Planta_generica stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Planta_generica_op_Implicit()
        {
            // This group is at position 14 in the numbering: operands 70 to 74 and invokers 42 to
            // 44.
            UnityEngine.Object operand70 = default;
            var opResult42 = ((bool)operand70);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker42 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker42.Invoke(default, operand70);
            invoker42.Invoke(default);
        }

        [Preserve]
        public static void Planta_generica_op_Equality()
        {
            UnityEngine.Object operand71 = default;
            UnityEngine.Object operand72 = default;
            var opResult43 = (operand71 == operand72);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker43.Invoke(default, operand71, operand72);
            invoker43.Invoke(default);
        }

        [Preserve]
        public static void Planta_generica_op_Inequality()
        {
            UnityEngine.Object operand73 = default;
            UnityEngine.Object operand74 = default;
            var opResult44 = (operand73 != operand74);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker44 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker44.Invoke(default, operand73, operand74);
            invoker44.Invoke(default);
        }

        /// <summary>
        /// Rayo_antigravedad stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Rayo_antigravedad_op_Implicit()
        {
            // Both Invoke calls run on the same invoker instance, so one construction serves the
            // two overload references.
            UnityEngine.Object operand75 = default;
            var opResult45 = ((bool)operand75);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker45 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker45.Invoke(default, operand75);
            invoker45.Invoke(default);
        }

        [Preserve]
        public static void Rayo_antigravedad_op_Equality()
        {
            UnityEngine.Object operand76 = default;
            UnityEngine.Object operand77 = default;
            var opResult46 = (operand76 == operand77);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker46.Invoke(default, operand76, operand77);
            invoker46.Invoke(default);
        }

        [Preserve]
        public static void Rayo_antigravedad_op_Inequality()
        {
            UnityEngine.Object operand78 = default;
            UnityEngine.Object operand79 = default;
            var opResult47 = (operand78 != operand79);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker47 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker47.Invoke(default, operand78, operand79);
            invoker47.Invoke(default);
        }

        /// <summary>
        /// Inteligencia_prueba stubs. A scene type meant for testing still needs stubs if a built
        /// player loads its graphs.
        /// </summary>
        [Preserve]
        public static void Inteligencia_prueba_op_Implicit()
        {
            // This group is at position 16: operands 80 to 84 and invokers 48 to 50.
            UnityEngine.Object operand80 = default;
            var opResult48 = ((bool)operand80);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker48 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker48.Invoke(default, operand80);
            invoker48.Invoke(default);
        }

        [Preserve]
        public static void Inteligencia_prueba_op_Equality()
        {
            UnityEngine.Object operand81 = default;
            UnityEngine.Object operand82 = default;
            var opResult49 = (operand81 == operand82);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker49.Invoke(default, operand81, operand82);
            invoker49.Invoke(default);
        }

        [Preserve]
        public static void Inteligencia_prueba_op_Inequality()
        {
            UnityEngine.Object operand83 = default;
            UnityEngine.Object operand84 = default;
            var opResult50 = (operand83 != operand84);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker50 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker50.Invoke(default, operand83, operand84);
            invoker50.Invoke(default);
        }

        /// <summary>
        /// Mirar_pared stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Mirar_pared_op_Implicit()
        {
            // Mirar_pared's truth test follows the same four steps as every other: a null local, a
            // direct cast, an invoker over default, and both Invoke overloads.
            UnityEngine.Object operand85 = default;
            var opResult51 = ((bool)operand85);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker51 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker51.Invoke(default, operand85);
            invoker51.Invoke(default);
        }

        [Preserve]
        public static void Mirar_pared_op_Equality()
        {
            UnityEngine.Object operand86 = default;
            UnityEngine.Object operand87 = default;
            var opResult52 = (operand86 == operand87);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker52 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker52.Invoke(default, operand86, operand87);
            invoker52.Invoke(default);
        }

        [Preserve]
        public static void Mirar_pared_op_Inequality()
        {
            UnityEngine.Object operand88 = default;
            UnityEngine.Object operand89 = default;
            var opResult53 = (operand88 != operand89);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker53 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker53.Invoke(default, operand88, operand89);
            invoker53.Invoke(default);
        }

        /// <summary>
        /// Spline_prueba stubs, same pattern.
        /// </summary>
        [Preserve]
        public static void Spline_prueba_op_Implicit()
        {
            // This group is at position 18: operands 90 to 94 and invokers 54 to 56.
            UnityEngine.Object operand90 = default;
            var opResult54 = ((bool)operand90);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker54 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker54.Invoke(default, operand90);
            invoker54.Invoke(default);
        }

        [Preserve]
        public static void Spline_prueba_op_Equality()
        {
            UnityEngine.Object operand91 = default;
            UnityEngine.Object operand92 = default;
            var opResult55 = (operand91 == operand92);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker55.Invoke(default, operand91, operand92);
            invoker55.Invoke(default);
        }

        [Preserve]
        public static void Spline_prueba_op_Inequality()
        {
            // The two locals are distinct variables even though both are null; the operator's
            // signature takes two UnityEngine.Object values, so both positions need an argument.
            UnityEngine.Object operand93 = default;
            UnityEngine.Object operand94 = default;
            var opResult56 = (operand93 != operand94);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker56 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker56.Invoke(default, operand93, operand94);
            invoker56.Invoke(default);
        }

        /// <summary>
        /// Rez_mision_1 stubs. When a scene type is added, it needs its own three stubs like these,
        /// or its graph operators may be stripped from AOT builds.
        /// </summary>
        [Preserve]
        public static void Rez_mision_1_op_Implicit()
        {
            // As the last group, at position 19, this one uses operands 95 to 99 and invokers 57
            // to 59; a type added after it would start at operand100 and invoker60.
            UnityEngine.Object operand95 = default;
            var opResult57 = ((bool)operand95);
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker57 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker57.Invoke(default, operand95);
            invoker57.Invoke(default);
        }

        [Preserve]
        public static void Rez_mision_1_op_Equality()
        {
            UnityEngine.Object operand96 = default;
            UnityEngine.Object operand97 = default;
            var opResult58 = (operand96 == operand97);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker58 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // Traced: operand96 == operand97 compares two nulls and is true, and this call then
            // names the overload that takes both operands.
            invoker58.Invoke(default, operand96, operand97);
            invoker58.Invoke(default);
        }

        [Preserve]
        public static void Rez_mision_1_op_Inequality()
        {
            // The final inequality stub has the same shape as the first,
            // pezgenerico_op_Inequality; nothing in the class depends on which group comes last.
            UnityEngine.Object operand98 = default;
            UnityEngine.Object operand99 = default;
            var opResult59 = (operand98 != operand99);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker59 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker59.Invoke(default, operand98, operand99);
            invoker59.Invoke(default);
        }
    }
}
