/*
 * Declares the sealed classes Reserved271 through Reserved406 and one public enum, VN, with four
 * members, in namespace A. Each class holds only static fields typed as the class itself; lacking
 * initializers, every field is null until other code stores an object there, and no code in this
 * file creates one. Reserved271, Reserved358, Reserved383, Reserved395 and Reserved398 declare a
 * second field, OtherInstance, next to Instance. VN's members take the values 0 through 3 in
 * declaration order.
 */
namespace A
{
	/// <summary>
	/// Instance is protected internal and OtherInstance internal, the reverse of the other four
	/// two-field classes in this file; with the class sealed both reach the same code, and each can
	/// be set without affecting the other.
	/// </summary>
	internal sealed class Reserved271
	{
		protected internal static Reserved271 Instance;

		internal static Reserved271 OtherInstance;
	}
    internal sealed class Reserved272
    {
        protected internal static Reserved272 Instance;
    }
    internal sealed class Reserved273
    {
        protected internal static Reserved273 Instance;
    }
    /// <summary>
    /// A static field needs no object to exist, so Reserved274.Instance can be read even if no
    /// Reserved274 was ever created; it then gives null.
    /// </summary>
    internal sealed class Reserved274
    {
        internal static Reserved274 Instance;
    }
    internal sealed class Reserved275
    {
        protected internal static Reserved275 Instance;
    }
    internal sealed class Reserved276
    {
        protected internal static Reserved276 Instance;
    }
    internal sealed class Reserved277
    {
        internal static Reserved277 Instance;
    }
    /// <summary>
    /// Any code in the assembly may overwrite Instance; the last assignment wins, and earlier
    /// values are lost unless kept elsewhere.
    /// </summary>
    internal sealed class Reserved278
    {
        internal static Reserved278 Instance;
    }
    internal sealed class Reserved279
    {
        protected internal static Reserved279 Instance;
    }
    internal sealed class Reserved280
    {
        internal static Reserved280 Instance;
    }
    internal sealed class Reserved281
    {
        protected internal static Reserved281 Instance;
    }
    /// <summary>
    /// Because Reserved282 is sealed, Instance can never refer to a subtype; the test Instance is
    /// Reserved282 is true exactly when the field is not null.
    /// </summary>
    internal sealed class Reserved282
    {
        internal static Reserved282 Instance;
    }
    internal sealed class Reserved283
    {
        protected internal static Reserved283 Instance;
    }
    internal sealed class Reserved284
    {
        internal static Reserved284 Instance;
    }
    internal sealed class Reserved285
    {
        protected internal static Reserved285 Instance;
    }
    /// <summary>
    /// Declared protected internal, the field still cannot be reached from other assemblies through
    /// inheritance, since sealing rules out any derived class.
    /// </summary>
    internal sealed class Reserved286
    {
        protected internal static Reserved286 Instance;
    }
    internal sealed class Reserved287
    {
        internal static Reserved287 Instance;
    }
    internal sealed class Reserved288
    {
        protected internal static Reserved288 Instance;
    }
    internal sealed class Reserved289
    {
        internal static Reserved289 Instance;
    }
    /// <summary>
    /// The implicit constructor runs no code, so new Reserved290() yields an object with no state
    /// and leaves Instance as it was.
    /// </summary>
    internal sealed class Reserved290
    {
        protected internal static Reserved290 Instance;
    }
    internal sealed class Reserved291
    {
        protected internal static Reserved291 Instance;
    }
    internal sealed class Reserved292
    {
        internal static Reserved292 Instance;
    }
    internal sealed class Reserved293
    {
        protected internal static Reserved293 Instance;
    }
    internal sealed class Reserved294
    {
        internal static Reserved294 Instance;
    }
    /// <summary>
    /// No values are given, so A, B, C and D are 0, 1, 2 and 3. Any int converts to VN by cast, so
    /// (VN)4 is accepted while Enum.IsDefined(typeof(VN), 4) returns false; default(VN), also the
    /// value of an unassigned VN field, is A.
    /// </summary>
    public enum VN
    {
        A,
        B,
        C,
        D
    }
    /// <summary>
    /// Placing Reserved295 after VN changes nothing about either type; C# types in a namespace do
    /// not depend on their textual order.
    /// </summary>
    internal sealed class Reserved295
    {
        protected internal static Reserved295 Instance;
    }
    internal sealed class Reserved296
    {
        internal static Reserved296 Instance;
    }
    internal sealed class Reserved297
    {
        internal static Reserved297 Instance;
    }
    internal sealed class Reserved298
    {
        internal static Reserved298 Instance;
    }
    internal sealed class Reserved299
    {
        protected internal static Reserved299 Instance;
    }
    /// <summary>
    /// A value stored in Instance stays until replaced or cleared; nothing in the class resets it.
    /// </summary>
    internal sealed class Reserved300
    {
        internal static Reserved300 Instance;
    }
    internal sealed class Reserved301
    {
        internal static Reserved301 Instance;
    }
    internal sealed class Reserved302
    {
        protected internal static Reserved302 Instance;
    }
    internal sealed class Reserved303
    {
        protected internal static Reserved303 Instance;
    }
    internal sealed class Reserved304
    {
        internal static Reserved304 Instance;
    }
    internal sealed class Reserved305
    {
        protected internal static Reserved305 Instance;
    }
    /// <summary>
    /// Metadata marks this field as family-or-assembly and internal fields as assembly, so code
    /// that filters fields by reflection attributes sees a difference that C# access here does not.
    /// </summary>
    internal sealed class Reserved306
    {
        protected internal static Reserved306 Instance;
    }
    internal sealed class Reserved307
    {
        protected internal static Reserved307 Instance;
    }
    internal sealed class Reserved308
    {
        protected internal static Reserved308 Instance;
    }
    internal sealed class Reserved309
    {
        protected internal static Reserved309 Instance;
    }
    internal sealed class Reserved310
    {
        protected internal static Reserved310 Instance;
    }
    internal sealed class Reserved311
    {
        internal static Reserved311 Instance;
    }
    /// <summary>
    /// Equality checks on Instance compare references, since the class overrides neither Equals nor
    /// the == operator.
    /// </summary>
    internal sealed class Reserved312
    {
        internal static Reserved312 Instance;
    }
    internal sealed class Reserved313
    {
        protected internal static Reserved313 Instance;
    }
    internal sealed class Reserved314
    {
        internal static Reserved314 Instance;
    }
    internal sealed class Reserved315
    {
        internal static Reserved315 Instance;
    }
    internal sealed class Reserved316
    {
        protected internal static Reserved316 Instance;
    }
    internal sealed class Reserved317
    {
        protected internal static Reserved317 Instance;
    }
    /// <summary>
    /// Reserved318 has no ToString override, so formatting Instance gives the full type name
    /// A.Reserved318 when set, and an empty string in interpolation when null.
    /// </summary>
    internal sealed class Reserved318
    {
        internal static Reserved318 Instance;
    }
    internal sealed class Reserved319
    {
        internal static Reserved319 Instance;
    }
    internal sealed class Reserved320
    {
        protected internal static Reserved320 Instance;
    }
    internal sealed class Reserved321
    {
        protected internal static Reserved321 Instance;
    }
    internal sealed class Reserved322
    {
        protected internal static Reserved322 Instance;
    }
    internal sealed class Reserved323
    {
        protected internal static Reserved323 Instance;
    }
    /// <summary>
    /// GetHashCode is not overridden either, so hashing Instance uses the default identity-based
    /// hash of the object.
    /// </summary>
    internal sealed class Reserved324
    {
        protected internal static Reserved324 Instance;
    }
    internal sealed class Reserved325
    {
        protected internal static Reserved325 Instance;
    }
    internal sealed class Reserved326
    {
        protected internal static Reserved326 Instance;
    }
    internal sealed class Reserved327
    {
        internal static Reserved327 Instance;
    }
    internal sealed class Reserved328
    {
        internal static Reserved328 Instance;
    }
    internal sealed class Reserved329
    {
        protected internal static Reserved329 Instance;
    }
    /// <summary>
    /// A static field is shared by all threads, and this class adds no locking, so any ordering of
    /// concurrent assignments comes from the calling code.
    /// </summary>
    internal sealed class Reserved330
    {
        protected internal static Reserved330 Instance;
    }
    internal sealed class Reserved331
    {
        protected internal static Reserved331 Instance;
    }
    internal sealed class Reserved332
    {
        protected internal static Reserved332 Instance;
    }
    internal sealed class Reserved333
    {
        internal static Reserved333 Instance;
    }
    internal sealed class Reserved334
    {
        protected internal static Reserved334 Instance;
    }
    internal sealed class Reserved335
    {
        protected internal static Reserved335 Instance;
    }
    internal sealed class Reserved336
    {
        protected internal static Reserved336 Instance;
    }
    /// <summary>
    /// With no instance members, sealing the class restricts only inheritance; it has no effect on
    /// how Instance is read or written.
    /// </summary>
    internal sealed class Reserved337
    {
        internal static Reserved337 Instance;
    }
    internal sealed class Reserved338
    {
        protected internal static Reserved338 Instance;
    }
    internal sealed class Reserved339
    {
        internal static Reserved339 Instance;
    }
    internal sealed class Reserved340
    {
        protected internal static Reserved340 Instance;
    }
    internal sealed class Reserved341
    {
        protected internal static Reserved341 Instance;
    }
    internal sealed class Reserved342
    {
        protected internal static Reserved342 Instance;
    }
    internal sealed class Reserved343
    {
        protected internal static Reserved343 Instance;
    }
    internal sealed class Reserved344
    {
        protected internal static Reserved344 Instance;
    }
    internal sealed class Reserved345
    {
        protected internal static Reserved345 Instance;
    }
    internal sealed class Reserved346
    {
        protected internal static Reserved346 Instance;
    }
    /// <summary>
    /// Reserved347 through Reserved353 all use internal access for Instance, so any type in the
    /// assembly can assign each of them.
    /// </summary>
    internal sealed class Reserved347
    {
        internal static Reserved347 Instance;
    }
    internal sealed class Reserved348
    {
        internal static Reserved348 Instance;
    }
    internal sealed class Reserved349
    {
        internal static Reserved349 Instance;
    }
    internal sealed class Reserved350
    {
        internal static Reserved350 Instance;
    }
    internal sealed class Reserved351
    {
        internal static Reserved351 Instance;
    }
    internal sealed class Reserved352
    {
        internal static Reserved352 Instance;
    }
    internal sealed class Reserved353
    {
        internal static Reserved353 Instance;
    }
    internal sealed class Reserved354
    {
        protected internal static Reserved354 Instance;
    }
    internal sealed class Reserved355
    {
        internal static Reserved355 Instance;
    }
    internal sealed class Reserved356
    {
        internal static Reserved356 Instance;
    }
    internal sealed class Reserved357
    {
        protected internal static Reserved357 Instance;
    }
    /// <summary>
    /// Instance is internal and OtherInstance protected internal; both start null, nothing ties one
    /// to the other, and both may refer to the same object.
    /// </summary>
    internal sealed class Reserved358
    {
        internal static Reserved358 Instance;

        protected internal static Reserved358 OtherInstance;
    }
    internal sealed class Reserved359
    {
        internal static Reserved359 Instance;
    }
    internal sealed class Reserved360
    {
        internal static Reserved360 Instance;
    }
    internal sealed class Reserved361
    {
        protected internal static Reserved361 Instance;
    }
    internal sealed class Reserved362
    {
        internal static Reserved362 Instance;
    }
    internal sealed class Reserved363
    {
        internal static Reserved363 Instance;
    }
    internal sealed class Reserved364
    {
        internal static Reserved364 Instance;
    }
    internal sealed class Reserved365
    {
        internal static Reserved365 Instance;
    }
    /// <summary>
    /// Reserved366 through Reserved378 all declare Instance protected internal, which behaves as
    /// internal because each class is sealed.
    /// </summary>
    internal sealed class Reserved366
    {
        protected internal static Reserved366 Instance;
    }
    internal sealed class Reserved367
    {
        protected internal static Reserved367 Instance;
    }
    internal sealed class Reserved368
    {
        protected internal static Reserved368 Instance;
    }
    internal sealed class Reserved369
    {
        protected internal static Reserved369 Instance;
    }
    internal sealed class Reserved370
    {
        protected internal static Reserved370 Instance;
    }
    internal sealed class Reserved371
    {
        protected internal static Reserved371 Instance;
    }
    internal sealed class Reserved372
    {
        protected internal static Reserved372 Instance;
    }
    internal sealed class Reserved373
    {
        protected internal static Reserved373 Instance;
    }
    internal sealed class Reserved374
    {
        protected internal static Reserved374 Instance;
    }
    internal sealed class Reserved375
    {
        protected internal static Reserved375 Instance;
    }
    internal sealed class Reserved376
    {
        protected internal static Reserved376 Instance;
    }
    internal sealed class Reserved377
    {
        protected internal static Reserved377 Instance;
    }
    internal sealed class Reserved378
    {
        protected internal static Reserved378 Instance;
    }
    internal sealed class Reserved379
    {
        internal static Reserved379 Instance;
    }
    internal sealed class Reserved380
    {
        protected internal static Reserved380 Instance;
    }
    internal sealed class Reserved381
    {
        internal static Reserved381 Instance;
    }
    internal sealed class Reserved382
    {
        protected internal static Reserved382 Instance;
    }
    /// <summary>
    /// Same two-field layout as Reserved358: an internal Instance and a protected internal
    /// OtherInstance, each null until assigned.
    /// </summary>
    internal sealed class Reserved383
    {
        internal static Reserved383 Instance;

        protected internal static Reserved383 OtherInstance;
    }
    internal sealed class Reserved384
    {
        protected internal static Reserved384 Instance;
    }
    internal sealed class Reserved385
    {
        protected internal static Reserved385 Instance;
    }
    internal sealed class Reserved386
    {
        protected internal static Reserved386 Instance;
    }
    internal sealed class Reserved387
    {
        protected internal static Reserved387 Instance;
    }
    internal sealed class Reserved388
    {
        internal static Reserved388 Instance;
    }
    internal sealed class Reserved389
    {
        protected internal static Reserved389 Instance;
    }
    internal sealed class Reserved390
    {
        internal static Reserved390 Instance;
    }
    internal sealed class Reserved391
    {
        protected internal static Reserved391 Instance;
    }
    internal sealed class Reserved392
    {
        internal static Reserved392 Instance;
    }
    internal sealed class Reserved393
    {
        protected internal static Reserved393 Instance;
    }
    internal sealed class Reserved394
    {
        internal static Reserved394 Instance;
    }
    /// <summary>
    /// Another internal Instance with a protected internal OtherInstance; clearing one field to
    /// null leaves the other's reference in place.
    /// </summary>
    internal sealed class Reserved395
    {
        internal static Reserved395 Instance;

        protected internal static Reserved395 OtherInstance;
    }
    internal sealed class Reserved396
    {
        protected internal static Reserved396 Instance;
    }
    internal sealed class Reserved397
    {
        protected internal static Reserved397 Instance;
    }
    /// <summary>
    /// Both fields are typed Reserved398, so either can hold an object that the other also holds, a
    /// different one, or null.
    /// </summary>
    internal sealed class Reserved398
    {
        internal static Reserved398 Instance;

        protected internal static Reserved398 OtherInstance;
    }
    internal sealed class Reserved399
    {
        internal static Reserved399 Instance;
    }
    internal sealed class Reserved400
    {
        internal static Reserved400 Instance;
    }
    internal sealed class Reserved401
    {
        protected internal static Reserved401 Instance;
    }
    internal sealed class Reserved402
    {
        internal static Reserved402 Instance;
    }
    internal sealed class Reserved403
    {
        internal static Reserved403 Instance;
    }
    internal sealed class Reserved404
    {
        internal static Reserved404 Instance;
    }
    internal sealed class Reserved405
    {
        protected internal static Reserved405 Instance;
    }
    /// <summary>
    /// Reserved406 closes the file with a single internal static field, null until some code
    /// assigns it, like the classes before it.
    /// </summary>
    internal sealed class Reserved406
    {
        internal static Reserved406 Instance;
    }
}
