/*
 * Declares the sealed classes Reserved105 through Reserved240 and two public enums, TN with twelve
 * members and UN with two, in namespace A. Every class consists only of static fields typed as the
 * class itself, with no initializers, so each field reads as null until other code assigns it, and
 * nothing in this file creates an instance. Reserved191 and Reserved193 carry a second field,
 * OtherInstance, beside Instance. Neither enum sets explicit values, so members are numbered from
 * zero in declaration order.
 */
namespace A
{
	/// <summary>
	/// Because the class is sealed, no subclass exists for the protected half of protected internal
	/// to reach, so Instance is open to exactly the code an internal field would be.
	/// </summary>
	internal sealed class Reserved105
	{
		protected internal static Reserved105 Instance;
	}
    internal sealed class Reserved106
    {
        protected internal static Reserved106 Instance;
    }
    internal sealed class Reserved107
    {
        protected internal static Reserved107 Instance;
    }
    /// <summary>
    /// Instance is static, so one slot serves the whole assembly; if two callers assign it in turn,
    /// only the second value remains.
    /// </summary>
    internal sealed class Reserved108
    {
        internal static Reserved108 Instance;
    }
    internal sealed class Reserved109
    {
        protected internal static Reserved109 Instance;
    }
    internal sealed class Reserved110
    {
        protected internal static Reserved110 Instance;
    }
    internal sealed class Reserved111
    {
        internal static Reserved111 Instance;
    }
    /// <summary>
    /// With the class sealed and Instance typed as the class, the field can hold only null or an
    /// object of exactly this class.
    /// </summary>
    internal sealed class Reserved112
    {
        internal static Reserved112 Instance;
    }
    internal sealed class Reserved113
    {
        protected internal static Reserved113 Instance;
    }
    internal sealed class Reserved114
    {
        internal static Reserved114 Instance;
    }
    internal sealed class Reserved115
    {
        protected internal static Reserved115 Instance;
    }
    /// <summary>
    /// No constructor is declared, so the compiler adds a public parameterless one; because the
    /// class is internal, only code in this assembly can call it.
    /// </summary>
    internal sealed class Reserved116
    {
        protected internal static Reserved116 Instance;
    }
    internal sealed class Reserved117
    {
        internal static Reserved117 Instance;
    }
    internal sealed class Reserved118
    {
        internal static Reserved118 Instance;
    }
    internal sealed class Reserved119
    {
        internal static Reserved119 Instance;
    }
    /// <summary>
    /// Instance is not readonly, so it can be reassigned any number of times, including back to
    /// null.
    /// </summary>
    internal sealed class Reserved120
    {
        internal static Reserved120 Instance;
    }
    internal sealed class Reserved121
    {
        internal static Reserved121 Instance;
    }
    internal sealed class Reserved122
    {
        internal static Reserved122 Instance;
    }
    internal sealed class Reserved123
    {
        protected internal static Reserved123 Instance;
    }
    /// <summary>
    /// The class declares no instance fields, so an object of it carries no data; only the static
    /// slot stores anything.
    /// </summary>
    internal sealed class Reserved124
    {
        protected internal static Reserved124 Instance;
    }
    internal sealed class Reserved125
    {
        protected internal static Reserved125 Instance;
    }
    internal sealed class Reserved126
    {
        internal static Reserved126 Instance;
    }
    internal sealed class Reserved127
    {
        internal static Reserved127 Instance;
    }
    /// <summary>
    /// Reading Instance before any assignment yields null, and calling a member through that null
    /// reference throws NullReferenceException.
    /// </summary>
    internal sealed class Reserved128
    {
        protected internal static Reserved128 Instance;
    }
    internal sealed class Reserved129
    {
        internal static Reserved129 Instance;
    }
    internal sealed class Reserved130
    {
        protected internal static Reserved130 Instance;
    }
    internal sealed class Reserved131
    {
        protected internal static Reserved131 Instance;
    }
    /// <summary>
    /// Creating an object with new does not touch Instance; storing it in the field is a separate
    /// assignment.
    /// </summary>
    internal sealed class Reserved132
    {
        internal static Reserved132 Instance;
    }
    internal sealed class Reserved133
    {
        protected internal static Reserved133 Instance;
    }
    internal sealed class Reserved134
    {
        internal static Reserved134 Instance;
    }
    internal sealed class Reserved135
    {
        protected internal static Reserved135 Instance;
    }
    /// <summary>
    /// An object stored in Instance stays reachable, and so is not collected, for as long as the
    /// field refers to it; assigning null drops that reference.
    /// </summary>
    internal sealed class Reserved136
    {
        internal static Reserved136 Instance;
    }
    internal sealed class Reserved137
    {
        protected internal static Reserved137 Instance;
    }
    internal sealed class Reserved138
    {
        protected internal static Reserved138 Instance;
    }
    internal sealed class Reserved139
    {
        internal static Reserved139 Instance;
    }
    /// <summary>
    /// Static members are reached through the type name, as Reserved140.Instance, never through an
    /// object of the class.
    /// </summary>
    internal sealed class Reserved140
    {
        protected internal static Reserved140 Instance;
    }
    internal sealed class Reserved141
    {
        protected internal static Reserved141 Instance;
    }
    internal sealed class Reserved142
    {
        internal static Reserved142 Instance;
    }
    internal sealed class Reserved143
    {
        internal static Reserved143 Instance;
    }
    /// <summary>
    /// protected internal and internal compile to different metadata access flags, so reflection
    /// reports them differently even though their reach in C# is the same here.
    /// </summary>
    internal sealed class Reserved144
    {
        protected internal static Reserved144 Instance;
    }
    internal sealed class Reserved145
    {
        protected internal static Reserved145 Instance;
    }
    internal sealed class Reserved146
    {
        protected internal static Reserved146 Instance;
    }
    internal sealed class Reserved147
    {
        protected internal static Reserved147 Instance;
    }
    internal sealed class Reserved148
    {
        protected internal static Reserved148 Instance;
    }
    internal sealed class Reserved149
    {
        protected internal static Reserved149 Instance;
    }
    /// <summary>
    /// Being internal, the class is hidden from other assemblies unless this assembly grants them
    /// access with InternalsVisibleTo.
    /// </summary>
    internal sealed class Reserved150
    {
        internal static Reserved150 Instance;
    }
    internal sealed class Reserved151
    {
        internal static Reserved151 Instance;
    }
    internal sealed class Reserved152
    {
        protected internal static Reserved152 Instance;
    }
    internal sealed class Reserved153
    {
        internal static Reserved153 Instance;
    }
    internal sealed class Reserved154
    {
        protected internal static Reserved154 Instance;
    }
    internal sealed class Reserved155
    {
        internal static Reserved155 Instance;
    }
    /// <summary>
    /// Two reads of Instance can return different objects if some code assigns it between them;
    /// copying it to a local first gives one value to work with.
    /// </summary>
    internal sealed class Reserved156
    {
        protected internal static Reserved156 Instance;
    }
    internal sealed class Reserved157
    {
        protected internal static Reserved157 Instance;
    }
    internal sealed class Reserved158
    {
        protected internal static Reserved158 Instance;
    }
    internal sealed class Reserved159
    {
        internal static Reserved159 Instance;
    }
    internal sealed class Reserved160
    {
        protected internal static Reserved160 Instance;
    }
    internal sealed class Reserved161
    {
        internal static Reserved161 Instance;
    }
    /// <summary>
    /// The class is not generic, so there is exactly one Instance field for it per loaded copy of
    /// this assembly.
    /// </summary>
    internal sealed class Reserved162
    {
        protected internal static Reserved162 Instance;
    }
    internal sealed class Reserved163
    {
        internal static Reserved163 Instance;
    }
    internal sealed class Reserved164
    {
        protected internal static Reserved164 Instance;
    }
    internal sealed class Reserved165
    {
        protected internal static Reserved165 Instance;
    }
    internal sealed class Reserved166
    {
        internal static Reserved166 Instance;
    }
    internal sealed class Reserved167
    {
        protected internal static Reserved167 Instance;
    }
    /// <summary>
    /// Testing Instance against null is the only way this class offers to tell whether the field
    /// has been set.
    /// </summary>
    internal sealed class Reserved168
    {
        internal static Reserved168 Instance;
    }
    internal sealed class Reserved169
    {
        internal static Reserved169 Instance;
    }
    internal sealed class Reserved170
    {
        internal static Reserved170 Instance;
    }
    internal sealed class Reserved171
    {
        protected internal static Reserved171 Instance;
    }
    internal sealed class Reserved172
    {
        internal static Reserved172 Instance;
    }
    internal sealed class Reserved173
    {
        protected internal static Reserved173 Instance;
    }
    /// <summary>
    /// Making this field readonly would limit assignment to a static constructor or field
    /// initializer, and the class has neither.
    /// </summary>
    internal sealed class Reserved174
    {
        internal static Reserved174 Instance;
    }
    internal sealed class Reserved175
    {
        protected internal static Reserved175 Instance;
    }
    internal sealed class Reserved176
    {
        internal static Reserved176 Instance;
    }
    internal sealed class Reserved177
    {
        internal static Reserved177 Instance;
    }
    internal sealed class Reserved178
    {
        protected internal static Reserved178 Instance;
    }
    internal sealed class Reserved179
    {
        internal static Reserved179 Instance;
    }
    /// <summary>
    /// Reserved180 has no methods, so any behaviour involving it lives outside the class, in code
    /// that reads or writes Instance.
    /// </summary>
    internal sealed class Reserved180
    {
        internal static Reserved180 Instance;
    }
    internal sealed class Reserved181
    {
        protected internal static Reserved181 Instance;
    }
    internal sealed class Reserved182
    {
        internal static Reserved182 Instance;
    }
    internal sealed class Reserved183
    {
        protected internal static Reserved183 Instance;
    }
    internal sealed class Reserved184
    {
        internal static Reserved184 Instance;
    }
    /// <summary>
    /// With no explicit values, A through L are 0 through 11, and an unassigned TN field or
    /// default(TN) is A. Any int casts to TN without error, so (TN)12 is a valid value that equals
    /// no member and formats as 12; Enum.IsDefined(typeof(TN), 12) returns false for it.
    /// </summary>
    public enum TN
    {
        A,
        B,
        C,
        D,
        E,
        F,
        G,
        H,
        I,
        J,
        K,
        L
    }
    /// <summary>
    /// Reserved185 follows TN but does not refer to it; declaration order within the namespace has
    /// no effect on either type.
    /// </summary>
    internal sealed class Reserved185
    {
        protected internal static Reserved185 Instance;
    }
    internal sealed class Reserved186
    {
        protected internal static Reserved186 Instance;
    }
    internal sealed class Reserved187
    {
        internal static Reserved187 Instance;
    }
    internal sealed class Reserved188
    {
        internal static Reserved188 Instance;
    }
    internal sealed class Reserved189
    {
        protected internal static Reserved189 Instance;
    }
    internal sealed class Reserved190
    {
        internal static Reserved190 Instance;
    }
    /// <summary>
    /// Instance and OtherInstance are separate static slots: assigning one leaves the other
    /// unchanged, and they may hold the same object or different ones. Instance is internal and
    /// OtherInstance protected internal, which in a sealed class reach the same code.
    /// </summary>
    internal sealed class Reserved191
    {
        internal static Reserved191 Instance;

        protected internal static Reserved191 OtherInstance;
    }
    internal sealed class Reserved192
    {
        protected internal static Reserved192 Instance;
    }
    /// <summary>
    /// Same two-field layout as Reserved191; both fields start null and change independently.
    /// </summary>
    internal sealed class Reserved193
    {
        internal static Reserved193 Instance;

        protected internal static Reserved193 OtherInstance;
    }
    internal sealed class Reserved194
    {
        internal static Reserved194 Instance;
    }
    internal sealed class Reserved195
    {
        internal static Reserved195 Instance;
    }
    /// <summary>
    /// The field's protected internal access is bounded by the internal class around it, so code
    /// outside the assembly cannot reach it however the field is marked.
    /// </summary>
    internal sealed class Reserved196
    {
        protected internal static Reserved196 Instance;
    }
    internal sealed class Reserved197
    {
        protected internal static Reserved197 Instance;
    }
    internal sealed class Reserved198
    {
        protected internal static Reserved198 Instance;
    }
    internal sealed class Reserved199
    {
        internal static Reserved199 Instance;
    }
    internal sealed class Reserved200
    {
        protected internal static Reserved200 Instance;
    }
    internal sealed class Reserved201
    {
        internal static Reserved201 Instance;
    }
    internal sealed class Reserved202
    {
        internal static Reserved202 Instance;
    }
    internal sealed class Reserved203
    {
        protected internal static Reserved203 Instance;
    }
    /// <summary>
    /// Reserved204's Instance is internal, so any type in this assembly can both read and replace
    /// it; the class itself limits neither.
    /// </summary>
    internal sealed class Reserved204
    {
        internal static Reserved204 Instance;
    }
    internal sealed class Reserved205
    {
        internal static Reserved205 Instance;
    }
    internal sealed class Reserved206
    {
        internal static Reserved206 Instance;
    }
    internal sealed class Reserved207
    {
        internal static Reserved207 Instance;
    }
    internal sealed class Reserved208
    {
        internal static Reserved208 Instance;
    }
    internal sealed class Reserved209
    {
        protected internal static Reserved209 Instance;
    }
    internal sealed class Reserved210
    {
        protected internal static Reserved210 Instance;
    }
    internal sealed class Reserved211
    {
        protected internal static Reserved211 Instance;
    }
    /// <summary>
    /// The field holds a reference, so storing an object in Instance does not copy it; every read
    /// sees that same object.
    /// </summary>
    internal sealed class Reserved212
    {
        protected internal static Reserved212 Instance;
    }
    internal sealed class Reserved213
    {
        internal static Reserved213 Instance;
    }
    internal sealed class Reserved214
    {
        protected internal static Reserved214 Instance;
    }
    internal sealed class Reserved215
    {
        protected internal static Reserved215 Instance;
    }
    internal sealed class Reserved216
    {
        internal static Reserved216 Instance;
    }
    internal sealed class Reserved217
    {
        internal static Reserved217 Instance;
    }
    internal sealed class Reserved218
    {
        internal static Reserved218 Instance;
    }
    internal sealed class Reserved219
    {
        protected internal static Reserved219 Instance;
    }
    /// <summary>
    /// The class cannot be made static while it keeps this field, because a static class cannot be
    /// used as a field type.
    /// </summary>
    internal sealed class Reserved220
    {
        protected internal static Reserved220 Instance;
    }
    internal sealed class Reserved221
    {
        protected internal static Reserved221 Instance;
    }
    internal sealed class Reserved222
    {
        protected internal static Reserved222 Instance;
    }
    internal sealed class Reserved223
    {
        protected internal static Reserved223 Instance;
    }
    internal sealed class Reserved224
    {
        protected internal static Reserved224 Instance;
    }
    internal sealed class Reserved225
    {
        protected internal static Reserved225 Instance;
    }
    internal sealed class Reserved226
    {
        protected internal static Reserved226 Instance;
    }
    internal sealed class Reserved227
    {
        protected internal static Reserved227 Instance;
    }
    /// <summary>
    /// The type has no static constructor or initializers, so the first access to Instance runs no
    /// initialization code of this class.
    /// </summary>
    internal sealed class Reserved228
    {
        protected internal static Reserved228 Instance;
    }
    internal sealed class Reserved229
    {
        internal static Reserved229 Instance;
    }
    internal sealed class Reserved230
    {
        protected internal static Reserved230 Instance;
    }
    internal sealed class Reserved231
    {
        internal static Reserved231 Instance;
    }
    internal sealed class Reserved232
    {
        internal static Reserved232 Instance;
    }
    internal sealed class Reserved233
    {
        protected internal static Reserved233 Instance;
    }
    internal sealed class Reserved234
    {
        protected internal static Reserved234 Instance;
    }
    internal sealed class Reserved235
    {
        protected internal static Reserved235 Instance;
    }
    /// <summary>
    /// Removing the sealed modifier would let another class derive from this one, and the protected
    /// part of protected internal would then reach that subclass.
    /// </summary>
    internal sealed class Reserved236
    {
        internal static Reserved236 Instance;
    }
    internal sealed class Reserved237
    {
        internal static Reserved237 Instance;
    }
    internal sealed class Reserved238
    {
        protected internal static Reserved238 Instance;
    }
    internal sealed class Reserved239
    {
        internal static Reserved239 Instance;
    }
    /// <summary>
    /// A is 0 and B is 1, so default(UN) is A; (UN)2 compiles and runs but matches neither member.
    /// Because UN is public while the classes around it are internal, it can appear in public
    /// signatures of the assembly, which they cannot.
    /// </summary>
    public enum UN
    {
        A,
        B
    }
    /// <summary>
    /// Reserved240 ends the file with the same single internal static field as the classes before
    /// it, null until assigned elsewhere.
    /// </summary>
    internal sealed class Reserved240
    {
        internal static Reserved240 Instance;
    }
}
