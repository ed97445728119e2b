using System;
using System.Reflection.Emit;
using Xunit;

namespace SrcTutor.Tests.Codecs
{
    public class DelegateFactoryTests
    {
        [Fact]
        public void BuildsDelegateTypeForSignatureAndInvokesThroughIt()
        {
            Type factoryType = SrcTutorTypes.Get("DynamicDelegateFactory");
            object factory = SrcTutorTypes.New("DynamicDelegateFactory");
            var signature = new DynamicMethodBuilder(typeof(int), typeof(int), typeof(int));

            var delegateType = (Type)SrcTutorTypes.Call(factoryType, factory, "GetDelegateType", new DelegateCacheKey(), signature);
            Assert.Equal(typeof(MulticastDelegate), delegateType.BaseType);
            // a second key for the same signature gets the cached type
            Assert.Same(delegateType, SrcTutorTypes.Call(factoryType, factory, "GetDelegateType", new DelegateCacheKey(), signature));

            var add = new DynamicMethod("Add", typeof(int), new[] { typeof(object), typeof(int), typeof(int) }, typeof(DelegateFactoryTests).Module);
            ILGenerator il = add.GetILGenerator();
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Ldarg_2);
            il.Emit(OpCodes.Add);
            il.Emit(OpCodes.Ret);

            object closure = SrcTutorTypes.Call(factoryType, factory, "CreateClosure", add, delegateType);
            var bound = (Delegate)closure.GetType().GetMethod("Add").Invoke(closure, new object[] { new object() });

            Assert.IsType(delegateType, bound);
            Assert.Equal(5, bound.DynamicInvoke(2, 3));
        }
    }
}
