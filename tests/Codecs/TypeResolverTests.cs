using System;
using System.Collections.Generic;
using System.Reflection;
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

        private sealed class Probe
        {
            public int Zahl;
            public string Text;
            public string Name { get; set; }
            public static T Gib<T>(T wert) => wert;
            public static string Verbinde(string text, int zahl) => text + zahl;
        }

        [Fact]
        public void ReflectionBinder_BindsByDeclaredTypes_ClosesGenericMethods_TakesNullArguments()
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            var binder = (Binder)SrcTutorTypes.New("M330.ReflectionBinder");
            var generic = (Binder)SrcTutorTypes.New("M330.ReflectionBinder", typeof(int), new[] { typeof(int) });

            Assert.Equal("Text", binder.BindToField(flags, typeof(Probe).GetFields(), "wert", null).Name);
            Assert.Equal("Name", binder.SelectProperty(flags, typeof(Probe).GetProperties(), typeof(string), Type.EmptyTypes, null).Name);
            object[] args = { 5 };
            MethodBase gib = generic.BindToMethod(flags, new MethodBase[] { typeof(Probe).GetMethod("Gib") }, ref args, null, null, null, out _);
            Assert.Equal(5, gib.Invoke(null, args));
            args = new object[] { null, 1 };
            Assert.Equal("Verbinde", binder.BindToMethod(flags, new MethodBase[] { typeof(Probe).GetMethod("Verbinde") }, ref args, null, null, null, out _).Name);
        }
    }
}
