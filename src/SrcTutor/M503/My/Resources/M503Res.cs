namespace M503.My.Resources
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager Manager
        {
            get;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get;
            set;
        }

        internal static System.Drawing.Bitmap Image01
        {
            get;
        }

        internal static System.Drawing.Bitmap Image02
        {
            get;
        }

        internal static System.Drawing.Bitmap Image03
        {
            get;
        }

        internal static System.Drawing.Bitmap Image04
        {
            get;
        }

        internal static System.Drawing.Bitmap Image05
        {
            get;
        }

        internal static System.Drawing.Bitmap Image06
        {
            get;
        }

        internal static System.Drawing.Bitmap Image07
        {
            get;
        }

        internal static System.Drawing.Bitmap Image08
        {
            get;
        }

        internal static System.Drawing.Bitmap Image09
        {
            get;
        }

        internal static System.Drawing.Bitmap Image10
        {
            get;
        }

        internal static System.Drawing.Bitmap Image11
        {
            get;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class M503Res
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager Manager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("M503.My.Resources.M503Res", typeof(M503Res).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>der volle Name des Geraets (FunkModel)</summary>
        internal static string STR_FullRadioNameM503
        {
            get
            {
                return Manager.GetString("STR_FullRadioNameM503", resourceCulture);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get;
            set;
        }

        internal static string Text001
        {
            get;
        }

        internal static string Text002
        {
            get;
        }

        internal static string Text003
        {
            get;
        }

        internal static string Text004
        {
            get;
        }

        internal static string Text005
        {
            get;
        }

        internal static string Text006
        {
            get;
        }

        internal static string Text007
        {
            get;
        }

        internal static string Text008
        {
            get;
        }

        internal static string Text009
        {
            get;
        }

        internal static string Text010
        {
            get;
        }

        internal static string Text011
        {
            get;
        }

        internal static string Text012
        {
            get;
        }

        internal static string Text013
        {
            get;
        }

        internal static string Text014
        {
            get;
        }

        internal static string Text015
        {
            get;
        }

        internal static string Text016
        {
            get;
        }

        internal static string Text017
        {
            get;
        }

        internal static string Text018
        {
            get;
        }

        internal static string Text019
        {
            get;
        }

        internal static string Text020
        {
            get;
        }

        internal static string Text021
        {
            get;
        }

        internal static string Text022
        {
            get;
        }

        internal static string Text023
        {
            get;
        }

        internal static string Text024
        {
            get;
        }

        internal static string Text025
        {
            get;
        }

        internal static string Text026
        {
            get;
        }

        internal static string Text027
        {
            get;
        }

        internal static string Text028
        {
            get;
        }

        internal static string Text029
        {
            get;
        }

        internal static string Text030
        {
            get;
        }

        internal static string Text031
        {
            get;
        }

        internal static string Text032
        {
            get;
        }

        internal static string Text033
        {
            get;
        }

        internal static string Text034
        {
            get;
        }

        internal static string Text035
        {
            get;
        }

        internal static string Text036
        {
            get;
        }

        internal static string Text037
        {
            get;
        }

        internal static string Text038
        {
            get;
        }

        internal static string Text039
        {
            get;
        }

        internal static string Text040
        {
            get;
        }

        internal static string Text041
        {
            get;
        }

        internal static string Text042
        {
            get;
        }

        internal static string Text043
        {
            get;
        }

        internal static string Text044
        {
            get;
        }

        internal static string Text045
        {
            get;
        }

        internal static string Text046
        {
            get;
        }

        internal static string Text047
        {
            get;
        }

        internal static string Text048
        {
            get;
        }

        internal static string Text049
        {
            get;
        }

        internal static string Text050
        {
            get;
        }

        internal static string Text051
        {
            get;
        }

        internal static string Text052
        {
            get;
        }

        internal static string Text053
        {
            get;
        }

        internal static string Text054
        {
            get;
        }

        internal static string Text055
        {
            get;
        }

        internal static string Text056
        {
            get;
        }

        internal static string Text057
        {
            get;
        }

        internal static string Text058
        {
            get;
        }

        internal static string Text059
        {
            get;
        }

        internal static string Text060
        {
            get;
        }

        internal static string Text061
        {
            get;
        }

        internal static string Text062
        {
            get;
        }

        internal static string Text063
        {
            get;
        }

        internal static string Text064
        {
            get;
        }

        internal static string Text065
        {
            get;
        }

        internal static string Text066
        {
            get;
        }

        internal static string Text067
        {
            get;
        }

        internal static string Text068
        {
            get;
        }

        internal static string Text069
        {
            get;
        }

        internal static string Text070
        {
            get;
        }

        internal static string Text071
        {
            get;
        }

        internal static string Text072
        {
            get;
        }

        internal static string Text073
        {
            get;
        }

        internal static string Text074
        {
            get;
        }

        internal static string Text075
        {
            get;
        }

        internal static string Text076
        {
            get;
        }

        internal static string Text077
        {
            get;
        }

        internal static string Text078
        {
            get;
        }

        internal static string Text079
        {
            get;
        }

        internal static string Text080
        {
            get;
        }

        internal static string Text081
        {
            get;
        }

        internal static string Text082
        {
            get;
        }

        internal static string Text083
        {
            get;
        }

        internal static string Text084
        {
            get;
        }

        internal static string Text085
        {
            get;
        }

        internal static string Text086
        {
            get;
        }

        internal static string Text087
        {
            get;
        }

        internal static string Text088
        {
            get;
        }

        internal static string Text089
        {
            get;
        }

        internal static string Text090
        {
            get;
        }

        internal static string Text091
        {
            get;
        }

        internal static string Text092
        {
            get;
        }

        internal static string Text093
        {
            get;
        }

        internal static string Text094
        {
            get;
        }

        internal static string Text095
        {
            get;
        }

        internal static string Text096
        {
            get;
        }

        internal static string Text097
        {
            get;
        }

        internal static string Text098
        {
            get;
        }

        internal static string Text099
        {
            get;
        }

        internal static string Text100
        {
            get;
        }

        internal static string Text101
        {
            get;
        }

        internal static string Text102
        {
            get;
        }

        internal static string Text103
        {
            get;
        }

        internal static string Text104
        {
            get;
        }

        internal static string Text105
        {
            get;
        }

        internal static string Text106
        {
            get;
        }

        internal static string Text107
        {
            get;
        }

        internal static string Text108
        {
            get;
        }

        internal static string Text109
        {
            get;
        }

        internal static string Text110
        {
            get;
        }

        internal static string Text111
        {
            get;
        }

        internal static string Text112
        {
            get;
        }

        internal static string Text113
        {
            get;
        }

        internal static string Text114
        {
            get;
        }

        internal static string Text115
        {
            get;
        }

        internal static string Text116
        {
            get;
        }

        internal static string Text117
        {
            get;
        }

        internal static string Text118
        {
            get;
        }

        internal static string Text119
        {
            get;
        }

        internal static string Text120
        {
            get;
        }

        internal static string Text121
        {
            get;
        }

        internal static string Text122
        {
            get;
        }

        internal static string Text123
        {
            get;
        }

        internal static string Text124
        {
            get;
        }

        internal static string Text125
        {
            get;
        }

        internal static string Text126
        {
            get;
        }

        internal static string Text127
        {
            get;
        }

        internal static string Text128
        {
            get;
        }

        internal static string Text129
        {
            get;
        }

        internal static string Text130
        {
            get;
        }

        internal static string Text131
        {
            get;
        }

        internal static string Text132
        {
            get;
        }

        internal static string Text133
        {
            get;
        }

        internal static string Text134
        {
            get;
        }

        internal static string Text135
        {
            get;
        }

        internal static string Text136
        {
            get;
        }

        internal static string Text137
        {
            get;
        }

        internal static string Text138
        {
            get;
        }

        internal static string Text139
        {
            get;
        }

        internal static string Text140
        {
            get;
        }

        internal static string Text141
        {
            get;
        }

        internal static string Text142
        {
            get;
        }

        internal static string Text143
        {
            get;
        }

        internal static string Text144
        {
            get;
        }

        internal static string Text145
        {
            get;
        }

        internal static string Text146
        {
            get;
        }

        internal static string Text147
        {
            get;
        }

        internal static string Text148
        {
            get;
        }

        internal static string Text149
        {
            get;
        }

        internal static string Text150
        {
            get;
        }

        internal static string Text151
        {
            get;
        }

        internal static string Text152
        {
            get;
        }

        internal static string Text153
        {
            get;
        }

        internal static string Text154
        {
            get;
        }

        internal static string Text155
        {
            get;
        }

        internal static string Text156
        {
            get;
        }

        internal static string Text157
        {
            get;
        }

        internal static string Text158
        {
            get;
        }

        internal static string Text159
        {
            get;
        }

        internal static string Text160
        {
            get;
        }

        internal static string Text161
        {
            get;
        }

        internal static string Text162
        {
            get;
        }

        internal static string Text163
        {
            get;
        }

        internal static string Text164
        {
            get;
        }

        internal static string Text165
        {
            get;
        }

        internal static string Text166
        {
            get;
        }

        internal static string Text167
        {
            get;
        }

        internal static string Text168
        {
            get;
        }

        internal static string Text169
        {
            get;
        }

        internal static string Text170
        {
            get;
        }

        internal static string Text171
        {
            get;
        }

        internal static string Text172
        {
            get;
        }

        internal static string Text173
        {
            get;
        }

        internal static string Text174
        {
            get;
        }

        internal static string Text175
        {
            get;
        }

        internal static string Text176
        {
            get;
        }

        internal static string Text177
        {
            get;
        }

        internal static string Text178
        {
            get;
        }

        internal static string Text179
        {
            get;
        }

        internal static string Text180
        {
            get;
        }

        internal static string Text181
        {
            get;
        }

        internal static string Text182
        {
            get;
        }

        internal static string Text183
        {
            get;
        }

        internal static string Text184
        {
            get;
        }

        internal static string Text185
        {
            get;
        }

        internal static string Text186
        {
            get;
        }

        internal static string Text187
        {
            get;
        }

        internal static string Text188
        {
            get;
        }

        internal static string Text189
        {
            get;
        }

        internal static string Text190
        {
            get;
        }

        internal static string Text191
        {
            get;
        }

        internal static string Text192
        {
            get;
        }

        internal static string Text193
        {
            get;
        }

        internal static string Text194
        {
            get;
        }

        internal static string Text195
        {
            get;
        }

        internal static string Text196
        {
            get;
        }

        internal static string Text197
        {
            get;
        }

        internal static string Text198
        {
            get;
        }

        internal static string Text199
        {
            get;
        }

        internal static string Text200
        {
            get;
        }

        internal static string Text201
        {
            get;
        }

        internal static string Text202
        {
            get;
        }

        internal static string Text203
        {
            get;
        }

        internal static string Text204
        {
            get;
        }

        internal static string Text205
        {
            get;
        }

        internal static string Text206
        {
            get;
        }

        internal static string Text207
        {
            get;
        }

        internal static string Text208
        {
            get;
        }

        internal static string Text209
        {
            get;
        }

        internal static string Text210
        {
            get;
        }

        internal static string Text211
        {
            get;
        }
    }
}
