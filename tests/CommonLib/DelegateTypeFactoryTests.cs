using System;
using System.Reflection.Emit;
using Xunit;

namespace SrcTutor.Tests.Common
{
    public class DelegateTypeFactoryTests
    {
        [Fact]
        public void BuildsDelegateTypeAndInvokesThroughIt()
        {
            var factory = new DelegateTypeFactory();
            var builder = new DynamicMethodBuilder(typeof(int), typeof(int), typeof(int));

            // (object self, int a, int b) => a * 10 + b; the invoker binds self
            var method = new DynamicMethod("Combine", typeof(int), new[] { typeof(object), typeof(int), typeof(int) }, typeof(DelegateTypeFactoryTests).Module, true);
            var il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Ldc_I4_S, (sbyte)10);
            il.Emit(OpCodes.Mul);
            il.Emit(OpCodes.Ldarg_2);
            il.Emit(OpCodes.Add);
            il.Emit(OpCodes.Ret);

            var delegateType = factory.GetOrCreateDelegateType(new DelegateCacheKey(), builder);
            var invoker = factory.CreateInvoker(method, delegateType);
            var del = (Delegate)invoker.GetType().GetMethod("Combine").Invoke(invoker, new object[] { "self" });

            Assert.True(typeof(MulticastDelegate).IsAssignableFrom(delegateType));
            Assert.Equal(42, del.DynamicInvoke(4, 2));
            Assert.Same(delegateType, factory.GetOrCreateDelegateType(new DelegateCacheKey(), new DynamicMethodBuilder(typeof(int), typeof(int), typeof(int))));
            Assert.NotSame(delegateType, factory.GetOrCreateDelegateType(new DelegateCacheKey(), new DynamicMethodBuilder(typeof(long), typeof(int))));
        }
    }
}
