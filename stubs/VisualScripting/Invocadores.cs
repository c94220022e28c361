// Stand-in for the Unity package Visual Scripting: the reflection invokers the generated AOT stubs name.
using System;
using System.Reflection;

namespace Unity.VisualScripting
{
    public abstract class InvokerBase
    {
        protected InvokerBase(MethodInfo methodInfo) { this.methodInfo = methodInfo; }
        internal MethodInfo methodInfo { get; }
        protected abstract int parameterCount { get; }

        protected void Comprobar(int argumentos)
        {
            if (methodInfo == null) throw new InvalidOperationException("The invoker has no method.");
            if (argumentos != parameterCount) throw new TargetParameterCountException($"{methodInfo.Name} takes {parameterCount} arguments, got {argumentos}.");
        }
        internal abstract object Invoke(object target, params object[] args);
        public virtual object Invoke(object target) => Invoke(target, Array.Empty<object>());
        public virtual object Invoke(object target, object arg0) => Invoke(target, new[] { arg0 });
        public virtual object Invoke(object target, object arg0, object arg1) => Invoke(target, new[] { arg0, arg1 });
    }

    public abstract class StaticInvokerBase : InvokerBase
    {
        protected StaticInvokerBase(MethodInfo methodInfo) : base(methodInfo) { }
        protected TDelegado Delegado<TDelegado>(ref TDelegado cache) where TDelegado : Delegate
            => cache ??= methodInfo.CreateDelegate<TDelegado>();
    }

    public sealed class StaticFunctionInvoker<TParam0, TResult> : StaticInvokerBase
    {
        Func<TParam0, TResult> f;
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
        protected override int parameterCount => 1;
        internal override object Invoke(object target, params object[] args)
        {
            Comprobar(args.Length);
            return Delegado(ref f)((TParam0)args[0]);
        }
        public override object Invoke(object target, object arg0) { Comprobar(1); return Delegado(ref f)((TParam0)arg0); }
    }

    public sealed class StaticFunctionInvoker<TParam0, TParam1, TResult> : StaticInvokerBase
    {
        Func<TParam0, TParam1, TResult> f;
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
        protected override int parameterCount => 2;
        internal override object Invoke(object target, params object[] args)
        {
            Comprobar(args.Length);
            return Delegado(ref f)((TParam0)args[0], (TParam1)args[1]);
        }
        public override object Invoke(object target, object arg0, object arg1) { Comprobar(2); return Delegado(ref f)((TParam0)arg0, (TParam1)arg1); }
    }
}
