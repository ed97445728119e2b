namespace M330.Annotations
{
    using System;

    /// <summary>
    ///     Indicates that marked element should be localized or not.
    /// </summary>
    /// <example><code>
    /// [LocalizationRequiredAttribute(true)]
    /// public class Foo {
    ///   private string str = "my string"; // Warning: Localizable string
    /// }
    /// </code></example>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class LocalizationRequiredAttribute : Attribute
    {
        private bool _Required;

        /// <summary/>
        [UsedImplicitly]
        public bool Required { get; private set; }
    }

    /// <summary>
    ///     Indicates that marked method builds string by format pattern and (optional) arguments.
    ///     Parameter, which contains format string, should be given in constructor.
    ///     The format string should be in <see cref="System.String.Format(IFormatProvider,string,object[])" />-compatible
    ///     syntax
    /// </summary>
    /// <example><code>
    /// [StringFormatMethod("message")]
    /// public void ShowError(string message, params object[] args) { /* do something */ }
    /// 
    /// public void Foo() {
    ///   ShowError("Failed: {0}"); // Warning: Non-existing argument in format string
    /// }
    /// </code></example>
    [AttributeUsage(
        AttributeTargets.Constructor | AttributeTargets.Method,
        AllowMultiple = false, Inherited = true)]
    public sealed class StringFormatMethodAttribute : Attribute
    {
        private string _FormatParameterName;

        /// <summary/>
        [UsedImplicitly]
        public string FormatParameterName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = true)]
    public sealed class InvokerParameterNameAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        private string _ParameterName;

        [UsedImplicitly]
        public string ParameterName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
    public sealed class ContractAnnotationAttribute : Attribute
    {
        private string _Contract;
        private bool _ForceFullStates;

        public string Contract { get; private set; }

        public bool ForceFullStates { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    [BaseTypeRequired(typeof(Attribute))]
    public sealed partial class BaseTypeRequiredAttribute : Attribute
    {
        private Type[] _BaseTypes;

        public BaseTypeRequiredAttribute(Type baseType) { BaseTypes = new[] { baseType }; }

        public Type[] BaseTypes { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class UsedImplicitlyAttribute : Attribute
    {
        private ImplicitUseKindFlags _UseKindFlags;
        private ImplicitUseTargetFlags _TargetFlags;

        [UsedImplicitly]
        public ImplicitUseKindFlags UseKindFlags { get; private set; }

        [UsedImplicitly]
        public ImplicitUseTargetFlags TargetFlags { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class MeansImplicitUseAttribute : Attribute
    {
        private ImplicitUseKindFlags _UseKindFlags;
        private ImplicitUseTargetFlags _TargetFlags;

        [UsedImplicitly]
        public ImplicitUseKindFlags UseKindFlags { get; private set; }

        [UsedImplicitly]
        public ImplicitUseTargetFlags TargetFlags { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public class PathReferenceAttribute : Attribute
    {
        private string _BasePath;

        [UsedImplicitly]
        public string BasePath { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcActionAttribute : Attribute
    {
        private string _AnonymousProperty;

        [UsedImplicitly]
        public string AnonymousProperty { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcAreaAttribute : PathReferenceAttribute
    {
        private string _AnonymousProperty;

        [UsedImplicitly]
        public string AnonymousProperty { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcControllerAttribute : Attribute
    {
        private string _AnonymousProperty;

        [UsedImplicitly]
        public string AnonymousProperty { get; private set; }
    }
}
