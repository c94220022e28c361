/*
 * Holds a series of [Preserve]-marked static methods that each exercise one UnityEngine.Object
 * operator: equality, inequality or the implicit bool conversion. Each method uses the operator
 * directly and also through a StaticFunctionInvoker built with the matching generic arguments. No
 * result is read, so a body's effect lies in what it references: the operator, that concrete
 * invoker type and its Invoke call forms. Preserve keeps Unity's code stripping from removing
 * these methods. The methods share no state, need no call order and work only on local null
 * references.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::UnityEngine;
    using global::UnityEngine.Scripting;
    using global::Unity.VisualScripting;
    public partial class AotStubs
    {
        /// <summary>
        /// Pairs the UnityEngine.Object equality operator with a StaticFunctionInvoker over two
        /// Object parameters and a bool result. Calling it only compares two nulls and makes two
        /// Invoke calls; nothing is returned or stored.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Equality()
        {
            // Both operands are declared as UnityEngine.Object, whatever type the method name
            // mentions, so the comparison below binds to the operator that UnityEngine.Object
            // declares. Every other stub in the class does the same.
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Unity's Object equality treats two null references as equal, so c is true here: null
            // == null gives true. c is never read afterwards.
            var c = (a == b);
            // The generic arguments are Object, Object, then bool, matching the operator's two
            // parameters and result. The constructor receives null, not any description of a
            // method.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Passes null as the first argument, then the two operands as typed arguments.
            d.Invoke(null, a, b);
            // Also references the form of Invoke that takes only the first argument, so both call
            // shapes for this invoker type appear in the code.
            d.Invoke(null);
        }

        /// <summary>
        /// Same shape as the equality stub above, but for the inequality operator. The invoker type
        /// is identical because both operators take two Objects and return bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // With both sides null, Unity's Object inequality is the negation of the equality
            // case: null != null gives false.
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// Covers the implicit Object-to-bool conversion with a one-parameter
        /// StaticFunctionInvoker. From here the methods come in groups of three per named type:
        /// conversion, equality and inequality.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Implicit()
        {
            // No object is ever created; both the conversion and the invoker work on a null
            // reference.
            UnityEngine.Object a = null;
            // The explicit cast selects UnityEngine.Object's implicit bool operator. For a null
            // reference it gives false, so b is false and unused.
            var b = (bool)a;
            // Uses two type arguments, Object then bool, because the conversion takes one
            // parameter. The comparison stubs use three-argument invokers instead.
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Invoke receives null first and the single operand second.
            c.Invoke(null, a);
            // As in the comparison stubs, the form with only the first argument is referenced as
            // well.
            c.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the BaseInput name. Its body matches the EventTrigger one exactly,
        /// so it references the same operator and the same invoker instantiation again.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Same comparison of two nulls, giving true.
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the BaseInput name; null != null evaluates to false and is
        /// discarded.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInput_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// Implicit-conversion stub for BaseInputModule. The body still casts a UnityEngine.Object,
        /// so the named type plays no part in which operator is bound.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// Equality stub for BaseInputModule. d is constructed from null and then invoked twice,
        /// once with the operands and once without them.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for BaseInputModule, identical in content to the other inequality stubs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseInputModule_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// Opens the PointerInputModule group with the bool conversion; b comes out false for the
        /// null operand.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// PointerInputModule equality: compares two null Objects, giving true, then calls the
        /// two-parameter invoker.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// PointerInputModule inequality. The false result is computed and left unused, like every
        /// local in these stubs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PointerInputModule_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// StandaloneInputModule conversion stub, using the same one-parameter invoker
        /// instantiation as every other conversion stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// StandaloneInputModule equality stub; a and b are both null, so the comparison yields
        /// true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// StandaloneInputModule inequality stub with the usual null operands and the
        /// three-type-argument invoker.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_StandaloneInputModule_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// Opens the BaseRaycaster group; the cast of a null Object yields false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Same conversion as in every other conversion stub, applied to a local null.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// BaseRaycaster equality stub, repeating the operator and invoker references of the
        /// earlier equality stubs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// BaseRaycaster inequality stub; its only effect when called is evaluating a comparison
        /// and two Invoke calls.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_BaseRaycaster_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// Physics2DRaycaster conversion stub; the invoker takes Object and returns bool, the same
        /// as in every conversion stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// Physics2DRaycaster equality stub with the same body as the other equality stubs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// Physics2DRaycaster inequality stub; a != b with two nulls gives false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// PhysicsRaycaster conversion stub; the single operand is null, so the cast result is
        /// false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// PhysicsRaycaster equality stub, once more binding UnityEngine.Object's equality
        /// operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// PhysicsRaycaster inequality stub, unchanged from the pattern above.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// UIBehaviour conversion stub, the last of the EventSystems-named groups.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// UIBehaviour equality stub; the invoker is built from null exactly as before.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// UIBehaviour inequality stub; both Invoke forms are called in the same order as
        /// elsewhere, typed call first.
        /// </summary>
        [Preserve]
        public static void UnityEngine_EventSystems_UIBehaviour_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// The method names move to Timeline types from here. The operands stay UnityEngine.Object
        /// and the bodies repeat the earlier ones unchanged.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Null converts to false through the Object bool operator.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// ActivationTrack equality stub: compares two null Objects, giving true, and calls the
        /// invoker twice.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// ActivationTrack inequality stub with the same null operands and invoker type as every
        /// other inequality stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ActivationTrack_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// AnimationPlayableAsset conversion stub; the cast and the invoker both receive the same
        /// null reference.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// AnimationPlayableAsset equality stub; the result c is true and unused.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// AnimationPlayableAsset inequality stub; the result c is false and unused.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// AnimationTrack conversion stub, with the same one-parameter invoker instantiation as the
        /// others.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AnimationTrack_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// AnimationTrack equality stub following the common three-step body: compare, construct
        /// invoker, invoke twice.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AnimationTrack_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// AnimationTrack inequality stub following the same three-step body.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AnimationTrack_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// TimelineAsset conversion stub; b is false for the null operand.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// TimelineAsset equality stub, identical to the others.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// TimelineAsset inequality stub, identical to the others.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_TimelineAsset_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// TrackAsset conversion stub; the cast is on a plain UnityEngine.Object, not a TrackAsset.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// TrackAsset equality stub; d receives null first and then a and b.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// TrackAsset inequality stub using the three-type-argument invoker.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_TrackAsset_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// AudioPlayableAsset conversion stub; the invoker is called once with the operand and once
        /// without it.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// AudioPlayableAsset equality stub over two null Objects.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// AudioPlayableAsset inequality stub over two null Objects.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// AudioTrack conversion stub; the cast gives false and nothing reads it.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// AudioTrack equality stub repeating the shared pattern.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// AudioTrack inequality stub repeating the shared pattern.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_AudioTrack_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// ControlPlayableAsset conversion stub with the usual null operand.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// ControlPlayableAsset equality stub; null == null evaluates to true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// ControlPlayableAsset inequality stub; null != null evaluates to false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// ControlTrack conversion stub, using the one-parameter invoker built from null.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Implicit()
        {
            UnityEngine.Object a = null;
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// ControlTrack equality stub, using the two-parameter invoker built from null.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// ControlTrack inequality stub, with the same body as the other inequality stubs.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_ControlTrack_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// Marker conversion stub, the last group in the class, with the same body as each earlier
        /// conversion stub.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_Marker_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Casting null through Unity's Object bool operator yields false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> c = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            c.Invoke(null, a);
            c.Invoke(null);
        }

        /// <summary>
        /// Marker equality stub; two nulls compare equal, then both Invoke forms are referenced.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_Marker_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = (a == b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }

        /// <summary>
        /// Marker inequality stub that ends the class. Like every method here, it touches no shared
        /// state and returns nothing.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Timeline_Marker_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Two nulls give false for inequality; the value is discarded like every other local.
            var c = (a != b);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> d = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            d.Invoke(null, a, b);
            d.Invoke(null);
        }
    }
}
