namespace M330.Properties {
    using System.Reflection;
    using System.CodeDom.Compiler;
    
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class M330Res {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal M330Res() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceSource {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("M330.Properties.M330Res", typeof(M330Res).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo ResourceCulture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture1 {
            get {
                object obj = ResourceSource.GetObject("DSAO_320px_mode_available_vsg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture2 {
            get {
                object obj = ResourceSource.GetObject("DSAO_320px_mode_limited_vsg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture3 {
            get {
                object obj = ResourceSource.GetObject("DSAO_320px_mode_restricted_vsg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture4 {
            get {
                object obj = ResourceSource.GetObject("DSAO_320px_mode_unapproved_vsg", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture5 {
            get {
                object obj = ResourceSource.GetObject("DSAO_320px_mode_system_error_normal", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture6 {
            get {
                object obj = ResourceSource.GetObject("DSAO_320px_mode_system_error_disable", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture7 {
            get {
                object obj = ResourceSource.GetObject("DSAO_320px_mode_checker", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture8 {
            get {
                object obj = ResourceSource.GetObject("DSAO_320px_mode_maintenance", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture9 {
            get {
                object obj = ResourceSource.GetObject("DSAO_320px_mode_gross_taster_normal", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture10 {
            get {
                object obj = ResourceSource.GetObject("DSAO_320px_mode_gross_taster_disable", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Text1 {
            get {
                return ResourceSource.GetString("Automat", resourceCulture);
            }
        }
        
        internal static string Text2 {
            get {
                return ResourceSource.GetString("Ein", resourceCulture);
            }
        }
        
        internal static string Text3 {
            get {
                return ResourceSource.GetString("Aus", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture11 {
            get {
                object obj = ResourceSource.GetObject("Picture11", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture12 {
            get {
                object obj = ResourceSource.GetObject("Picture12", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture13 {
            get {
                object obj = ResourceSource.GetObject("Picture13", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture14 {
            get {
                object obj = ResourceSource.GetObject("Picture14", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture15 {
            get {
                object obj = ResourceSource.GetObject("Picture15", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture16 {
            get {
                object obj = ResourceSource.GetObject("Picture16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture17 {
            get {
                object obj = ResourceSource.GetObject("Picture17", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture18 {
            get {
                object obj = ResourceSource.GetObject("Picture18", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture19 {
            get {
                object obj = ResourceSource.GetObject("Picture19", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture20 {
            get {
                object obj = ResourceSource.GetObject("Picture20", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture21 {
            get {
                object obj = ResourceSource.GetObject("Picture21", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture22 {
            get {
                object obj = ResourceSource.GetObject("Picture22", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Text4 {
            get {
                return ResourceSource.GetString("Text4", resourceCulture);
            }
        }
        
        internal static string Text5 {
            get {
                return ResourceSource.GetString("Text5", resourceCulture);
            }
        }
        
        internal static string Text6 {
            get {
                return ResourceSource.GetString("Text6", resourceCulture);
            }
        }
        
        internal static string Text7 {
            get {
                return ResourceSource.GetString("Text7", resourceCulture);
            }
        }
        
        internal static string Text8 {
            get {
                return ResourceSource.GetString("Text8", resourceCulture);
            }
        }
        
        internal static string Text9 {
            get {
                return ResourceSource.GetString("Text9", resourceCulture);
            }
        }
        
        internal static string Text10 {
            get {
                return ResourceSource.GetString("Text10", resourceCulture);
            }
        }
        
        internal static string Text11 {
            get {
                return ResourceSource.GetString("Text11", resourceCulture);
            }
        }
        
        internal static string Text12 {
            get {
                return ResourceSource.GetString("Text12", resourceCulture);
            }
        }
        
        internal static string Text13 {
            get {
                return ResourceSource.GetString("Text13", resourceCulture);
            }
        }
        
        internal static string Text14 {
            get {
                return ResourceSource.GetString("Text14", resourceCulture);
            }
        }
        
        internal static string Text15 {
            get {
                return ResourceSource.GetString("Text15", resourceCulture);
            }
        }
        
        internal static string Text16 {
            get {
                return ResourceSource.GetString("Text16", resourceCulture);
            }
        }
        
        internal static string Text17 {
            get {
                return ResourceSource.GetString("Text17", resourceCulture);
            }
        }
        
        internal static string Text18 {
            get {
                return ResourceSource.GetString("Text18", resourceCulture);
            }
        }
        
        internal static string Text19 {
            get {
                return ResourceSource.GetString("Text19", resourceCulture);
            }
        }
        
        internal static string Text20 {
            get {
                return ResourceSource.GetString("Text20", resourceCulture);
            }
        }
        
        internal static string Text21 {
            get {
                return ResourceSource.GetString("Text21", resourceCulture);
            }
        }
        
        internal static string Text22 {
            get {
                return ResourceSource.GetString("Text22", resourceCulture);
            }
        }
        
        internal static string Text23 {
            get {
                return ResourceSource.GetString("Text23", resourceCulture);
            }
        }
        
        internal static string Text24 {
            get {
                return ResourceSource.GetString("Text24", resourceCulture);
            }
        }
        
        internal static string Text25 {
            get {
                return ResourceSource.GetString("Text25", resourceCulture);
            }
        }
        
        internal static string Text26 {
            get {
                return ResourceSource.GetString("Text26", resourceCulture);
            }
        }
        
        internal static string Text27 {
            get {
                return ResourceSource.GetString("Text27", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture23 {
            get {
                object obj = ResourceSource.GetObject("Picture23", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture24 {
            get {
                object obj = ResourceSource.GetObject("Picture24", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture25 {
            get {
                object obj = ResourceSource.GetObject("Picture25", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture26 {
            get {
                object obj = ResourceSource.GetObject("Picture26", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture27 {
            get {
                object obj = ResourceSource.GetObject("Picture27", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture28 {
            get {
                object obj = ResourceSource.GetObject("Picture28", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture29 {
            get {
                object obj = ResourceSource.GetObject("Picture29", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Text28 {
            get {
                return ResourceSource.GetString("Text28", resourceCulture);
            }
        }
        
        internal static string Text29 {
            get {
                return ResourceSource.GetString("Text29", resourceCulture);
            }
        }
        
        internal static string Text30 {
            get {
                return ResourceSource.GetString("Text30", resourceCulture);
            }
        }
        
        internal static string Text31 {
            get {
                return ResourceSource.GetString("Text31", resourceCulture);
            }
        }
        
        internal static string Text32 {
            get {
                return ResourceSource.GetString("Text32", resourceCulture);
            }
        }
        
        internal static string Text33 {
            get {
                return ResourceSource.GetString("Text33", resourceCulture);
            }
        }
        
        internal static string Text34 {
            get {
                return ResourceSource.GetString("Text34", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Bitmap Picture30 {
            get {
                object obj = ResourceSource.GetObject("Picture30", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Text35 {
            get {
                return ResourceSource.GetString("Text35", resourceCulture);
            }
        }
        
        internal static string Text36 {
            get {
                return ResourceSource.GetString("Text36", resourceCulture);
            }
        }
        
        internal static string Text37 {
            get {
                return ResourceSource.GetString("Text37", resourceCulture);
            }
        }
        
        internal static string Text38 {
            get {
                return ResourceSource.GetString("Text38", resourceCulture);
            }
        }
        
        internal static string Text39 {
            get {
                return ResourceSource.GetString("Text39", resourceCulture);
            }
        }
        
        internal static string Text40 {
            get {
                return ResourceSource.GetString("Text40", resourceCulture);
            }
        }
        
        internal static string Text41 {
            get {
                return ResourceSource.GetString("Text41", resourceCulture);
            }
        }
        
        internal static string Text42 {
            get {
                return ResourceSource.GetString("Text42", resourceCulture);
            }
        }
        
        internal static string Text43 {
            get {
                return ResourceSource.GetString("Text43", resourceCulture);
            }
        }
        
        internal static string Text44 {
            get {
                return ResourceSource.GetString("Text44", resourceCulture);
            }
        }
        
        internal static string Text45 {
            get {
                return ResourceSource.GetString("Text45", resourceCulture);
            }
        }
        
        internal static string Text46 {
            get {
                return ResourceSource.GetString("Text46", resourceCulture);
            }
        }
        
        internal static string Text47 {
            get {
                return ResourceSource.GetString("Text47", resourceCulture);
            }
        }
        
        internal static string Text48 {
            get {
                return ResourceSource.GetString("Text48", resourceCulture);
            }
        }
        
        internal static string Text49 {
            get {
                return ResourceSource.GetString("Text49", resourceCulture);
            }
        }
        
        internal static string Text50 {
            get {
                return ResourceSource.GetString("Text50", resourceCulture);
            }
        }
        
        internal static string Text51 {
            get {
                return ResourceSource.GetString("Text51", resourceCulture);
            }
        }
        
        internal static string Text52 {
            get {
                return ResourceSource.GetString("Text52", resourceCulture);
            }
        }
        
        internal static string Text53 {
            get {
                return ResourceSource.GetString("Text53", resourceCulture);
            }
        }
        
        internal static string Text54 {
            get {
                return ResourceSource.GetString("Text54", resourceCulture);
            }
        }
        
        internal static string Text55 {
            get {
                return ResourceSource.GetString("Text55", resourceCulture);
            }
        }
        
        internal static string Text56 {
            get {
                return ResourceSource.GetString("Text56", resourceCulture);
            }
        }
        
        internal static string Text57 {
            get {
                return ResourceSource.GetString("Text57", resourceCulture);
            }
        }
        
        internal static string Text58 {
            get {
                return ResourceSource.GetString("Text58", resourceCulture);
            }
        }
        
        internal static string Text59 {
            get {
                return ResourceSource.GetString("Text59", resourceCulture);
            }
        }
        
        internal static string Text60 {
            get {
                return ResourceSource.GetString("Text60", resourceCulture);
            }
        }
        
        internal static string Text61 {
            get {
                return ResourceSource.GetString("Text61", resourceCulture);
            }
        }
        
        internal static string Text62 {
            get {
                return ResourceSource.GetString("Text62", resourceCulture);
            }
        }
        
        internal static string Text63 {
            get {
                return ResourceSource.GetString("Text63", resourceCulture);
            }
        }
        
        internal static string Text64 {
            get {
                return ResourceSource.GetString("Text64", resourceCulture);
            }
        }
        
        internal static string Text65 {
            get {
                return ResourceSource.GetString("Text65", resourceCulture);
            }
        }
        
        internal static string Text66 {
            get {
                return ResourceSource.GetString("Text66", resourceCulture);
            }
        }
        
        internal static string Text67 {
            get {
                return ResourceSource.GetString("Text67", resourceCulture);
            }
        }
        
        internal static string Text68 {
            get {
                return ResourceSource.GetString("Text68", resourceCulture);
            }
        }
        
        internal static string Text69 {
            get {
                return ResourceSource.GetString("Text69", resourceCulture);
            }
        }
        
        internal static string Text70 {
            get {
                return ResourceSource.GetString("Text70", resourceCulture);
            }
        }
        
        internal static string Text71 {
            get {
                return ResourceSource.GetString("Text71", resourceCulture);
            }
        }
        
        internal static string Text72 {
            get {
                return ResourceSource.GetString("Text72", resourceCulture);
            }
        }
        
        internal static string Text73 {
            get {
                return ResourceSource.GetString("Text73", resourceCulture);
            }
        }
        
        internal static string Text74 {
            get {
                return ResourceSource.GetString("Text74", resourceCulture);
            }
        }
        
        internal static string Text75 {
            get {
                return ResourceSource.GetString("Text75", resourceCulture);
            }
        }
        
        internal static string Text76 {
            get {
                return ResourceSource.GetString("Text76", resourceCulture);
            }
        }
        
        internal static string Text77 {
            get {
                return ResourceSource.GetString("Text77", resourceCulture);
            }
        }
        
        internal static string Text78 {
            get {
                return ResourceSource.GetString("Text78", resourceCulture);
            }
        }
        
        internal static string Text79 {
            get {
                return ResourceSource.GetString("Text79", resourceCulture);
            }
        }
        
        internal static string Text80 {
            get {
                return ResourceSource.GetString("Text80", resourceCulture);
            }
        }
        
        internal static string Text81 {
            get {
                return ResourceSource.GetString("Text81", resourceCulture);
            }
        }
        
        internal static string Text82 {
            get {
                return ResourceSource.GetString("Text82", resourceCulture);
            }
        }
        
        internal static string Text83 {
            get {
                return ResourceSource.GetString("Text83", resourceCulture);
            }
        }
        
        internal static string Text84 {
            get {
                return ResourceSource.GetString("Text84", resourceCulture);
            }
        }
        
        internal static string Text85 {
            get {
                return ResourceSource.GetString("Text85", resourceCulture);
            }
        }
        
        internal static string Text86 {
            get {
                return ResourceSource.GetString("Text86", resourceCulture);
            }
        }
        
        internal static string Text87 {
            get {
                return ResourceSource.GetString("Text87", resourceCulture);
            }
        }
        
        internal static string Text88 {
            get {
                return ResourceSource.GetString("Text88", resourceCulture);
            }
        }
        
        internal static string Text89 {
            get {
                return ResourceSource.GetString("Text89", resourceCulture);
            }
        }
        
        internal static string Text90 {
            get {
                return ResourceSource.GetString("Text90", resourceCulture);
            }
        }
        
        internal static string Text91 {
            get {
                return ResourceSource.GetString("Text91", resourceCulture);
            }
        }
        
        internal static string Text92 {
            get {
                return ResourceSource.GetString("Text92", resourceCulture);
            }
        }
        
        internal static string Text93 {
            get {
                return ResourceSource.GetString("Text93", resourceCulture);
            }
        }
        
        internal static string Text94 {
            get {
                return ResourceSource.GetString("Text94", resourceCulture);
            }
        }
        
        internal static string Text95 {
            get {
                return ResourceSource.GetString("Text95", resourceCulture);
            }
        }
        
        internal static string Text96 {
            get {
                return ResourceSource.GetString("Text96", resourceCulture);
            }
        }
        
        internal static string Text97 {
            get {
                return ResourceSource.GetString("Text97", resourceCulture);
            }
        }
        
        internal static string Text98 {
            get {
                return ResourceSource.GetString("Text98", resourceCulture);
            }
        }
        
        internal static string Text99 {
            get {
                return ResourceSource.GetString("Text99", resourceCulture);
            }
        }
        
        internal static string Text100 {
            get {
                return ResourceSource.GetString("Text100", resourceCulture);
            }
        }
        
        internal static string Text101 {
            get {
                return ResourceSource.GetString("Text101", resourceCulture);
            }
        }
        
        internal static string Text102 {
            get {
                return ResourceSource.GetString("Text102", resourceCulture);
            }
        }
        
        internal static string Text103 {
            get {
                return ResourceSource.GetString("Text103", resourceCulture);
            }
        }
        
        internal static string Text104 {
            get {
                return ResourceSource.GetString("Text104", resourceCulture);
            }
        }
        
        internal static string Text105 {
            get {
                return ResourceSource.GetString("Text105", resourceCulture);
            }
        }
        
        internal static string Text106 {
            get {
                return ResourceSource.GetString("Text106", resourceCulture);
            }
        }
        
        internal static string Text107 {
            get {
                return ResourceSource.GetString("Text107", resourceCulture);
            }
        }
        
        internal static string Text108 {
            get {
                return ResourceSource.GetString("Text108", resourceCulture);
            }
        }
        
        internal static string Text109 {
            get {
                return ResourceSource.GetString("Text109", resourceCulture);
            }
        }
        
        internal static string Text110 {
            get {
                return ResourceSource.GetString("Text110", resourceCulture);
            }
        }
        
        internal static string Text111 {
            get {
                return ResourceSource.GetString("Text111", resourceCulture);
            }
        }
        
        internal static string Text112 {
            get {
                return ResourceSource.GetString("Text112", resourceCulture);
            }
        }
        
        internal static string Text113 {
            get {
                return ResourceSource.GetString("Text113", resourceCulture);
            }
        }
        
        internal static string Text114 {
            get {
                return ResourceSource.GetString("Text114", resourceCulture);
            }
        }
        
        internal static string Text115 {
            get {
                return ResourceSource.GetString("Text115", resourceCulture);
            }
        }
        
        internal static string Text116 {
            get {
                return ResourceSource.GetString("Text116", resourceCulture);
            }
        }
        
        internal static string Text117 {
            get {
                return ResourceSource.GetString("Text117", resourceCulture);
            }
        }
        
        internal static string Text118 {
            get {
                return ResourceSource.GetString("Text118", resourceCulture);
            }
        }
        
        internal static string Text119 {
            get {
                return ResourceSource.GetString("Text119", resourceCulture);
            }
        }
        
        internal static string Text120 {
            get {
                return ResourceSource.GetString("Text120", resourceCulture);
            }
        }
        
        internal static string Text121 {
            get {
                return ResourceSource.GetString("Text121", resourceCulture);
            }
        }
        
        internal static string Text122 {
            get {
                return ResourceSource.GetString("Text122", resourceCulture);
            }
        }
        
        internal static string Text123 {
            get {
                return ResourceSource.GetString("Text123", resourceCulture);
            }
        }
        
        internal static string Text124 {
            get {
                return ResourceSource.GetString("Text124", resourceCulture);
            }
        }
        
        internal static string Text125 {
            get {
                return ResourceSource.GetString("Text125", resourceCulture);
            }
        }
        
        internal static string Text126 {
            get {
                return ResourceSource.GetString("Text126", resourceCulture);
            }
        }
        
        internal static string Text127 {
            get {
                return ResourceSource.GetString("Text127", resourceCulture);
            }
        }
        
        internal static string Text128 {
            get {
                return ResourceSource.GetString("Text128", resourceCulture);
            }
        }
        
        internal static string Text129 {
            get {
                return ResourceSource.GetString("Text129", resourceCulture);
            }
        }
        
        internal static string Text130 {
            get {
                return ResourceSource.GetString("Text130", resourceCulture);
            }
        }
        
        internal static string Text131 {
            get {
                return ResourceSource.GetString("Text131", resourceCulture);
            }
        }
        
        internal static string Text132 {
            get {
                return ResourceSource.GetString("Text132", resourceCulture);
            }
        }
        
        internal static string Text133 {
            get {
                return ResourceSource.GetString("Text133", resourceCulture);
            }
        }
        
        internal static string Text134 {
            get {
                return ResourceSource.GetString("Text134", resourceCulture);
            }
        }
        
        internal static string Text135 {
            get {
                return ResourceSource.GetString("Text135", resourceCulture);
            }
        }
        
        internal static string Text136 {
            get {
                return ResourceSource.GetString("Text136", resourceCulture);
            }
        }
        
        internal static string Text137 {
            get {
                return ResourceSource.GetString("Text137", resourceCulture);
            }
        }
        
        internal static string Text138 {
            get {
                return ResourceSource.GetString("Text138", resourceCulture);
            }
        }
        
        internal static string Text139 {
            get {
                return ResourceSource.GetString("Text139", resourceCulture);
            }
        }
        
        internal static string Text140 {
            get {
                return ResourceSource.GetString("Text140", resourceCulture);
            }
        }
        
        internal static string Text141 {
            get {
                return ResourceSource.GetString("Text141", resourceCulture);
            }
        }
        
        internal static string Text142 {
            get {
                return ResourceSource.GetString("Text142", resourceCulture);
            }
        }
        
        internal static string Text143 {
            get {
                return ResourceSource.GetString("Text143", resourceCulture);
            }
        }
        
        internal static string Text144 {
            get {
                return ResourceSource.GetString("Text144", resourceCulture);
            }
        }
        
        internal static string Text145 {
            get {
                return ResourceSource.GetString("Text145", resourceCulture);
            }
        }
        
        internal static string Text146 {
            get {
                return ResourceSource.GetString("Text146", resourceCulture);
            }
        }
        
        internal static string Text147 {
            get {
                return ResourceSource.GetString("Text147", resourceCulture);
            }
        }
        
        internal static string Text148 {
            get {
                return ResourceSource.GetString("Text148", resourceCulture);
            }
        }
        
        internal static string Text149 {
            get {
                return ResourceSource.GetString("Text149", resourceCulture);
            }
        }
        
        internal static string Text150 {
            get {
                return ResourceSource.GetString("Text150", resourceCulture);
            }
        }
        
        internal static string Text151 {
            get {
                return ResourceSource.GetString("Text151", resourceCulture);
            }
        }
        
        internal static string Text152 {
            get {
                return ResourceSource.GetString("Text152", resourceCulture);
            }
        }
        
        internal static string Text153 {
            get {
                return ResourceSource.GetString("Text153", resourceCulture);
            }
        }
        
        internal static string Text154 {
            get {
                return ResourceSource.GetString("Text154", resourceCulture);
            }
        }
        
        internal static string Text155 {
            get {
                return ResourceSource.GetString("Text155", resourceCulture);
            }
        }
        
        internal static string Text156 {
            get {
                return ResourceSource.GetString("Text156", resourceCulture);
            }
        }
        
        internal static string Text157 {
            get {
                return ResourceSource.GetString("Text157", resourceCulture);
            }
        }
        
        internal static string Text158 {
            get {
                return ResourceSource.GetString("Text158", resourceCulture);
            }
        }
        
        internal static string Text159 {
            get {
                return ResourceSource.GetString("Text159", resourceCulture);
            }
        }
        
        internal static string Text160 {
            get {
                return ResourceSource.GetString("Text160", resourceCulture);
            }
        }
        
        internal static string Text161 {
            get {
                return ResourceSource.GetString("Text161", resourceCulture);
            }
        }
        
        internal static string Text162 {
            get {
                return ResourceSource.GetString("Text162", resourceCulture);
            }
        }
        
        internal static string Text163 {
            get {
                return ResourceSource.GetString("Text163", resourceCulture);
            }
        }
        
        internal static string Text164 {
            get {
                return ResourceSource.GetString("Text164", resourceCulture);
            }
        }
        
        internal static string Text165 {
            get {
                return ResourceSource.GetString("Text165", resourceCulture);
            }
        }
        
        internal static string Text166 {
            get {
                return ResourceSource.GetString("Text166", resourceCulture);
            }
        }
        
        internal static string Text167 {
            get {
                return ResourceSource.GetString("Text167", resourceCulture);
            }
        }
        
        internal static string Text168 {
            get {
                return ResourceSource.GetString("Text168", resourceCulture);
            }
        }
        
        internal static string Text169 {
            get {
                return ResourceSource.GetString("Text169", resourceCulture);
            }
        }
        
        internal static string Text170 {
            get {
                return ResourceSource.GetString("Text170", resourceCulture);
            }
        }
        
        internal static string Text171 {
            get {
                return ResourceSource.GetString("Text171", resourceCulture);
            }
        }
        
        internal static string Text172 {
            get {
                return ResourceSource.GetString("Text172", resourceCulture);
            }
        }
        
        internal static string Text173 {
            get {
                return ResourceSource.GetString("Text173", resourceCulture);
            }
        }
        
        internal static string Text174 {
            get {
                return ResourceSource.GetString("Text174", resourceCulture);
            }
        }
        
        internal static string Text175 {
            get {
                return ResourceSource.GetString("Text175", resourceCulture);
            }
        }
        
        internal static string Text176 {
            get {
                return ResourceSource.GetString("Text176", resourceCulture);
            }
        }
        
        internal static string Text177 {
            get {
                return ResourceSource.GetString("Text177", resourceCulture);
            }
        }
        
        internal static string Text178 {
            get {
                return ResourceSource.GetString("Text178", resourceCulture);
            }
        }
        
        internal static string Text179 {
            get {
                return ResourceSource.GetString("Text179", resourceCulture);
            }
        }
        
        internal static string Text180 {
            get {
                return ResourceSource.GetString("Text180", resourceCulture);
            }
        }
        
        internal static string Text181 {
            get {
                return ResourceSource.GetString("Text181", resourceCulture);
            }
        }
        
        internal static string Text182 {
            get {
                return ResourceSource.GetString("Text182", resourceCulture);
            }
        }
        
        internal static string Text183 {
            get {
                return ResourceSource.GetString("Text183", resourceCulture);
            }
        }
        
        internal static string Text184 {
            get {
                return ResourceSource.GetString("Text184", resourceCulture);
            }
        }
        
        internal static string Text185 {
            get {
                return ResourceSource.GetString("Text185", resourceCulture);
            }
        }
        
        internal static string Text186 {
            get {
                return ResourceSource.GetString("Text186", resourceCulture);
            }
        }
        
        internal static string Text187 {
            get {
                return ResourceSource.GetString("Text187", resourceCulture);
            }
        }
        
        internal static string Text188 {
            get {
                return ResourceSource.GetString("Text188", resourceCulture);
            }
        }
        
        internal static string Text189 {
            get {
                return ResourceSource.GetString("Text189", resourceCulture);
            }
        }
        
        internal static string Text190 {
            get {
                return ResourceSource.GetString("Text190", resourceCulture);
            }
        }
        
        internal static string Text191 {
            get {
                return ResourceSource.GetString("Text191", resourceCulture);
            }
        }
        
        internal static string Text192 {
            get {
                return ResourceSource.GetString("Text192", resourceCulture);
            }
        }
        
        internal static string Text193 {
            get {
                return ResourceSource.GetString("Text193", resourceCulture);
            }
        }
        
        internal static string Text194 {
            get {
                return ResourceSource.GetString("Text194", resourceCulture);
            }
        }
        
        internal static string Text195 {
            get {
                return ResourceSource.GetString("Text195", resourceCulture);
            }
        }
        
        internal static string Text196 {
            get {
                return ResourceSource.GetString("Text196", resourceCulture);
            }
        }
        
        internal static string Text197 {
            get {
                return ResourceSource.GetString("Text197", resourceCulture);
            }
        }
        
        internal static string Text198 {
            get {
                return ResourceSource.GetString("Text198", resourceCulture);
            }
        }
        
        internal static string Text199 {
            get {
                return ResourceSource.GetString("Text199", resourceCulture);
            }
        }
        
        internal static string Text200 {
            get {
                return ResourceSource.GetString("Text200", resourceCulture);
            }
        }
        
        internal static string Text201 {
            get {
                return ResourceSource.GetString("Text201", resourceCulture);
            }
        }
        
        internal static string Text202 {
            get {
                return ResourceSource.GetString("Text202", resourceCulture);
            }
        }
        
        internal static string Text203 {
            get {
                return ResourceSource.GetString("Text203", resourceCulture);
            }
        }
        
        internal static string Text204 {
            get {
                return ResourceSource.GetString("Text204", resourceCulture);
            }
        }
        
        internal static string Text205 {
            get {
                return ResourceSource.GetString("Text205", resourceCulture);
            }
        }
        
        internal static string Text206 {
            get {
                return ResourceSource.GetString("Text206", resourceCulture);
            }
        }
        
        internal static string Text207 {
            get {
                return ResourceSource.GetString("Text207", resourceCulture);
            }
        }
        
        internal static string Text208 {
            get {
                return ResourceSource.GetString("Text208", resourceCulture);
            }
        }
        
        internal static string Text209 {
            get {
                return ResourceSource.GetString("Text209", resourceCulture);
            }
        }
        
        internal static string Text210 {
            get {
                return ResourceSource.GetString("Text210", resourceCulture);
            }
        }
        
        internal static string Text211 {
            get {
                return ResourceSource.GetString("Text211", resourceCulture);
            }
        }
        
        internal static string Text212 {
            get {
                return ResourceSource.GetString("Text212", resourceCulture);
            }
        }
        
        internal static string Text213 {
            get {
                return ResourceSource.GetString("Text213", resourceCulture);
            }
        }
        
        internal static string Text214 {
            get {
                return ResourceSource.GetString("Text214", resourceCulture);
            }
        }
        
        internal static string Text215 {
            get {
                return ResourceSource.GetString("Text215", resourceCulture);
            }
        }
        
        internal static string Text216 {
            get {
                return ResourceSource.GetString("Text216", resourceCulture);
            }
        }
        
        internal static string Text217 {
            get {
                return ResourceSource.GetString("Text217", resourceCulture);
            }
        }
        
        internal static string Text218 {
            get {
                return ResourceSource.GetString("Text218", resourceCulture);
            }
        }
        
        internal static string Text219 {
            get {
                return ResourceSource.GetString("Text219", resourceCulture);
            }
        }
        
        internal static string Text220 {
            get {
                return ResourceSource.GetString("Text220", resourceCulture);
            }
        }
        
        internal static string Text221 {
            get {
                return ResourceSource.GetString("Text221", resourceCulture);
            }
        }
        
        internal static string Text222 {
            get {
                return ResourceSource.GetString("Text222", resourceCulture);
            }
        }
        
        internal static string Text223 {
            get {
                return ResourceSource.GetString("Text223", resourceCulture);
            }
        }
        
        internal static string Text224 {
            get {
                return ResourceSource.GetString("Text224", resourceCulture);
            }
        }
        
        internal static string Text225 {
            get {
                return ResourceSource.GetString("Text225", resourceCulture);
            }
        }
        
        internal static string Text226 {
            get {
                return ResourceSource.GetString("Text226", resourceCulture);
            }
        }
        
        internal static string Text227 {
            get {
                return ResourceSource.GetString("Text227", resourceCulture);
            }
        }
        
        internal static string Text228 {
            get {
                return ResourceSource.GetString("Text228", resourceCulture);
            }
        }
        
        internal static string Text229 {
            get {
                return ResourceSource.GetString("Text229", resourceCulture);
            }
        }
        
        internal static string Text230 {
            get {
                return ResourceSource.GetString("Text230", resourceCulture);
            }
        }
        
        internal static string Text231 {
            get {
                return ResourceSource.GetString("Text231", resourceCulture);
            }
        }
        
        internal static string Text232 {
            get {
                return ResourceSource.GetString("Text232", resourceCulture);
            }
        }
        
        internal static string Text233 {
            get {
                return ResourceSource.GetString("Text233", resourceCulture);
            }
        }
        
        internal static string Text234 {
            get {
                return ResourceSource.GetString("Text234", resourceCulture);
            }
        }
        
        internal static string Text235 {
            get {
                return ResourceSource.GetString("Text235", resourceCulture);
            }
        }
        
        internal static string Text236 {
            get {
                return ResourceSource.GetString("Text236", resourceCulture);
            }
        }
        
        internal static string Text237 {
            get {
                return ResourceSource.GetString("Text237", resourceCulture);
            }
        }
        
        internal static string Text238 {
            get {
                return ResourceSource.GetString("Text238", resourceCulture);
            }
        }
        
        internal static string Text239 {
            get {
                return ResourceSource.GetString("Text239", resourceCulture);
            }
        }
        
        internal static string Text240 {
            get {
                return ResourceSource.GetString("Text240", resourceCulture);
            }
        }
        
        internal static string Text241 {
            get {
                return ResourceSource.GetString("Text241", resourceCulture);
            }
        }
        
        internal static string Text242 {
            get {
                return ResourceSource.GetString("Text242", resourceCulture);
            }
        }
        
        internal static string Text243 {
            get {
                return ResourceSource.GetString("Text243", resourceCulture);
            }
        }
        
        internal static string Text244 {
            get {
                return ResourceSource.GetString("Text244", resourceCulture);
            }
        }
        
        internal static string Text245 {
            get {
                return ResourceSource.GetString("Text245", resourceCulture);
            }
        }
        
        internal static string Text246 {
            get {
                return ResourceSource.GetString("Text246", resourceCulture);
            }
        }
        
        internal static string Text247 {
            get {
                return ResourceSource.GetString("Text247", resourceCulture);
            }
        }
        
        internal static string Text248 {
            get {
                return ResourceSource.GetString("Text248", resourceCulture);
            }
        }
        
        internal static string Text249 {
            get {
                return ResourceSource.GetString("Text249", resourceCulture);
            }
        }
        
        internal static string Text250 {
            get {
                return ResourceSource.GetString("Text250", resourceCulture);
            }
        }
        
        internal static string Text251 {
            get {
                return ResourceSource.GetString("Text251", resourceCulture);
            }
        }
        
        internal static string Text252 {
            get {
                return ResourceSource.GetString("Text252", resourceCulture);
            }
        }
        
        internal static string Text253 {
            get {
                return ResourceSource.GetString("Text253", resourceCulture);
            }
        }
        
        internal static string Text254 {
            get {
                return ResourceSource.GetString("Text254", resourceCulture);
            }
        }
        
        internal static string Text255 {
            get {
                return ResourceSource.GetString("Text255", resourceCulture);
            }
        }
        
        internal static string Text256 {
            get {
                return ResourceSource.GetString("Text256", resourceCulture);
            }
        }
        
        internal static string Text257 {
            get {
                return ResourceSource.GetString("Text257", resourceCulture);
            }
        }
        
        internal static string Text258 {
            get {
                return ResourceSource.GetString("Text258", resourceCulture);
            }
        }
        
        internal static string Text259 {
            get {
                return ResourceSource.GetString("Text259", resourceCulture);
            }
        }
        
        internal static string Text260 {
            get {
                return ResourceSource.GetString("Text260", resourceCulture);
            }
        }
        
        internal static string Text261 {
            get {
                return ResourceSource.GetString("Text261", resourceCulture);
            }
        }
        
        internal static string Text262 {
            get {
                return ResourceSource.GetString("Text262", resourceCulture);
            }
        }
        
        internal static string Text263 {
            get {
                return ResourceSource.GetString("Text263", resourceCulture);
            }
        }
        
        internal static string Text264 {
            get {
                return ResourceSource.GetString("Text264", resourceCulture);
            }
        }
        
        internal static string Text265 {
            get {
                return ResourceSource.GetString("Text265", resourceCulture);
            }
        }
        
        internal static string Text266 {
            get {
                return ResourceSource.GetString("Text266", resourceCulture);
            }
        }
        
        internal static string Text267 {
            get {
                return ResourceSource.GetString("Text267", resourceCulture);
            }
        }
        
        internal static string Text268 {
            get {
                return ResourceSource.GetString("Text268", resourceCulture);
            }
        }
        
        internal static string Text269 {
            get {
                return ResourceSource.GetString("Text269", resourceCulture);
            }
        }
        
        internal static string Text270 {
            get {
                return ResourceSource.GetString("Text270", resourceCulture);
            }
        }
        
        internal static string Text271 {
            get {
                return ResourceSource.GetString("Text271", resourceCulture);
            }
        }
        
        internal static string Text272 {
            get {
                return ResourceSource.GetString("Text272", resourceCulture);
            }
        }
        
        internal static string Text273 {
            get {
                return ResourceSource.GetString("Text273", resourceCulture);
            }
        }
        
        internal static string Text274 {
            get {
                return ResourceSource.GetString("Text274", resourceCulture);
            }
        }
        
        internal static string Text275 {
            get {
                return ResourceSource.GetString("Text275", resourceCulture);
            }
        }
        
        internal static string Text276 {
            get {
                return ResourceSource.GetString("Text276", resourceCulture);
            }
        }
        
        internal static string Text277 {
            get {
                return ResourceSource.GetString("Text277", resourceCulture);
            }
        }
        
        internal static string Text278 {
            get {
                return ResourceSource.GetString("Text278", resourceCulture);
            }
        }
        
        internal static string Text279 {
            get {
                return ResourceSource.GetString("Text279", resourceCulture);
            }
        }
        
        internal static string Text280 {
            get {
                return ResourceSource.GetString("Text280", resourceCulture);
            }
        }
        
        internal static string Text281 {
            get {
                return ResourceSource.GetString("Text281", resourceCulture);
            }
        }
        
        internal static string Text282 {
            get {
                return ResourceSource.GetString("Text282", resourceCulture);
            }
        }
        
        internal static string Text283 {
            get {
                return ResourceSource.GetString("Text283", resourceCulture);
            }
        }
        
        internal static string Text284 {
            get {
                return ResourceSource.GetString("Text284", resourceCulture);
            }
        }
        
        internal static string Text285 {
            get {
                return ResourceSource.GetString("Text285", resourceCulture);
            }
        }
        
        internal static string Text286 {
            get {
                return ResourceSource.GetString("Text286", resourceCulture);
            }
        }
        
        internal static string Text287 {
            get {
                return ResourceSource.GetString("Text287", resourceCulture);
            }
        }
        
        internal static string Text288 {
            get {
                return ResourceSource.GetString("Text288", resourceCulture);
            }
        }
        
        internal static string Text289 {
            get {
                return ResourceSource.GetString("Text289", resourceCulture);
            }
        }
        
        internal static string Text290 {
            get {
                return ResourceSource.GetString("Text290", resourceCulture);
            }
        }
        
        internal static string Text291 {
            get {
                return ResourceSource.GetString("Text291", resourceCulture);
            }
        }
        
        internal static string Text292 {
            get {
                return ResourceSource.GetString("Text292", resourceCulture);
            }
        }
        
        internal static string Text293 {
            get {
                return ResourceSource.GetString("Text293", resourceCulture);
            }
        }
        
        internal static string Text294 {
            get {
                return ResourceSource.GetString("Text294", resourceCulture);
            }
        }
        
        internal static string Text295 {
            get {
                return ResourceSource.GetString("Text295", resourceCulture);
            }
        }
        
        internal static string Text296 {
            get {
                return ResourceSource.GetString("Text296", resourceCulture);
            }
        }
        
        internal static string Text297 {
            get {
                return ResourceSource.GetString("Text297", resourceCulture);
            }
        }
        
        internal static string Text298 {
            get {
                return ResourceSource.GetString("Text298", resourceCulture);
            }
        }
        
        internal static string Text299 {
            get {
                return ResourceSource.GetString("Text299", resourceCulture);
            }
        }
        
        internal static string Text300 {
            get {
                return ResourceSource.GetString("Text300", resourceCulture);
            }
        }
        
        internal static string Text301 {
            get {
                return ResourceSource.GetString("Text301", resourceCulture);
            }
        }
        
        internal static string Text302 {
            get {
                return ResourceSource.GetString("Text302", resourceCulture);
            }
        }
        
        internal static string Text303 {
            get {
                return ResourceSource.GetString("Text303", resourceCulture);
            }
        }
        
        internal static string Text304 {
            get {
                return ResourceSource.GetString("Text304", resourceCulture);
            }
        }
        
        internal static string Text305 {
            get {
                return ResourceSource.GetString("Text305", resourceCulture);
            }
        }
        
        internal static string Text306 {
            get {
                return ResourceSource.GetString("Text306", resourceCulture);
            }
        }
        
        internal static string Text307 {
            get {
                return ResourceSource.GetString("Text307", resourceCulture);
            }
        }
        
        internal static string Text308 {
            get {
                return ResourceSource.GetString("Text308", resourceCulture);
            }
        }
        
        internal static string Text309 {
            get {
                return ResourceSource.GetString("Text309", resourceCulture);
            }
        }
        
        internal static string Text310 {
            get {
                return ResourceSource.GetString("Text310", resourceCulture);
            }
        }
        
        internal static string Text311 {
            get {
                return ResourceSource.GetString("Text311", resourceCulture);
            }
        }
        
        internal static string Text312 {
            get {
                return ResourceSource.GetString("Text312", resourceCulture);
            }
        }
        
        internal static string Text313 {
            get {
                return ResourceSource.GetString("Text313", resourceCulture);
            }
        }
        
        internal static string Text314 {
            get {
                return ResourceSource.GetString("Text314", resourceCulture);
            }
        }
        
        internal static string Text315 {
            get {
                return ResourceSource.GetString("Text315", resourceCulture);
            }
        }
        
        internal static string Text316 {
            get {
                return ResourceSource.GetString("Text316", resourceCulture);
            }
        }
        
        internal static string Text317 {
            get {
                return ResourceSource.GetString("Text317", resourceCulture);
            }
        }
        
        internal static string Text318 {
            get {
                return ResourceSource.GetString("Text318", resourceCulture);
            }
        }
        
        internal static string Text319 {
            get {
                return ResourceSource.GetString("Text319", resourceCulture);
            }
        }
        
        internal static string Text320 {
            get {
                return ResourceSource.GetString("Text320", resourceCulture);
            }
        }
        
        internal static string Text321 {
            get {
                return ResourceSource.GetString("Text321", resourceCulture);
            }
        }
        
        internal static string Text322 {
            get {
                return ResourceSource.GetString("Text322", resourceCulture);
            }
        }
        
        internal static string Text323 {
            get {
                return ResourceSource.GetString("Text323", resourceCulture);
            }
        }
        
        internal static string Text324 {
            get {
                return ResourceSource.GetString("Text324", resourceCulture);
            }
        }
        
        internal static string Text325 {
            get {
                return ResourceSource.GetString("Text325", resourceCulture);
            }
        }
        
        internal static string Text326 {
            get {
                return ResourceSource.GetString("Text326", resourceCulture);
            }
        }
        
        internal static string Text327 {
            get {
                return ResourceSource.GetString("Text327", resourceCulture);
            }
        }
        
        internal static string Text328 {
            get {
                return ResourceSource.GetString("Text328", resourceCulture);
            }
        }
        
        internal static string Text329 {
            get {
                return ResourceSource.GetString("Text329", resourceCulture);
            }
        }
        
        internal static string Text330 {
            get {
                return ResourceSource.GetString("Text330", resourceCulture);
            }
        }
        
        internal static string Text331 {
            get {
                return ResourceSource.GetString("Text331", resourceCulture);
            }
        }
        
        internal static string Text332 {
            get {
                return ResourceSource.GetString("Text332", resourceCulture);
            }
        }
        
        internal static string Text333 {
            get {
                return ResourceSource.GetString("Text333", resourceCulture);
            }
        }
        
        internal static string Text334 {
            get {
                return ResourceSource.GetString("Text334", resourceCulture);
            }
        }
        
        internal static string Text335 {
            get {
                return ResourceSource.GetString("Text335", resourceCulture);
            }
        }
        
        internal static string Text336 {
            get {
                return ResourceSource.GetString("Text336", resourceCulture);
            }
        }
        
        internal static string Text337 {
            get {
                return ResourceSource.GetString("Text337", resourceCulture);
            }
        }
        
        internal static string Text338 {
            get {
                return ResourceSource.GetString("Text338", resourceCulture);
            }
        }
        
        internal static string STR_FullRadioNameM330 {
            get {
                return ResourceSource.GetString("STR_FullRadioNameM330", resourceCulture);
            }
        }
    }
}
