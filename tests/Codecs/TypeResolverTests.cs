using System;
using System.Collections.Generic;
using Xunit;

namespace SrcTutor.Tests.Codecs
{
    public class TypeResolverTests
    {
        [Fact]
        public void ResolvesArrayAndGenericInstanceSpecs()
        {
            Type specType = SrcTutorTypes.Get("M330.TypeSpec");
            object array = SrcTutorTypes.New("M330.RankedArrayType", SrcTutorTypes.New("M330.TypeSpec", "System.Int32"), 2);
            object generic = SrcTutorTypes.New("M330.GenericInstanceType", SrcTutorTypes.New("M330.TypeSpec", "System.Collections.Generic.List`1"));
            var typeArgs = Array.CreateInstance(specType, 1);
            typeArgs.SetValue(SrcTutorTypes.New("M330.TypeSpec", "System.String"), 0);
            generic.GetType().GetField("TypeArgs").SetValue(generic, typeArgs);

            var specs = Array.CreateInstance(specType, 2);
            specs.SetValue(array, 0);
            specs.SetValue(generic, 1);
            var types = (Type[])SrcTutorTypes.Call(SrcTutorTypes.Get("M330.TypeResolver"), null, "ResolveTypes", specs, null);

            Assert.Equal(new[] { typeof(int[,]), typeof(List<string>) }, types);
        }
    }
}
