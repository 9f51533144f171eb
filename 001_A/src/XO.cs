/*
 * Declares XO, a public delegate type for methods that take one int and return nothing, followed
 * by the sealed classes Reserved407 through Reserved458, each built only from static fields of its
 * own type. None of those fields has an initializer, so each is null until assigned, and nothing
 * in this file creates an instance or invokes an XO. Reserved450 and Reserved452 add an
 * OtherInstance field beside Instance.
 */
namespace A
{
	/// <summary>
	/// Any method with a single int parameter and a void return can be bound to XO, whatever its
	/// parameter is named. Combining delegates with + builds a multicast XO that calls each target
	/// in the order combined, passing the same tagID to each; if one target throws, later ones are
	/// not called. Invoking an XO variable that holds null throws NullReferenceException, while the
	/// ?.Invoke form skips the call.
	/// </summary>
	public delegate void XO(int tagID);

    /// <summary>
    /// Reserved407 through Reserved409 share internal access for Instance; any type in the assembly
    /// may read or replace each.
    /// </summary>
    internal sealed class Reserved407
    {
        internal static Reserved407 Instance;
    }
    internal sealed class Reserved408
    {
        internal static Reserved408 Instance;
    }
    internal sealed class Reserved409
    {
        internal static Reserved409 Instance;
    }
    /// <summary>
    /// No class in this file has a field of type XO, so none of them stores or calls that delegate.
    /// </summary>
    internal sealed class Reserved410
    {
        protected internal static Reserved410 Instance;
    }
    internal sealed class Reserved411
    {
        internal static Reserved411 Instance;
    }
    internal sealed class Reserved412
    {
        protected internal static Reserved412 Instance;
    }
    internal sealed class Reserved413
    {
        internal static Reserved413 Instance;
    }
    internal sealed class Reserved414
    {
        internal static Reserved414 Instance;
    }
    internal sealed class Reserved415
    {
        protected internal static Reserved415 Instance;
    }
    internal sealed class Reserved416
    {
        protected internal static Reserved416 Instance;
    }
    internal sealed class Reserved417
    {
        protected internal static Reserved417 Instance;
    }
    internal sealed class Reserved418
    {
        protected internal static Reserved418 Instance;
    }
    internal sealed class Reserved419
    {
        internal static Reserved419 Instance;
    }
    internal sealed class Reserved420
    {
        internal static Reserved420 Instance;
    }
    internal sealed class Reserved421
    {
        protected internal static Reserved421 Instance;
    }
    internal sealed class Reserved422
    {
        protected internal static Reserved422 Instance;
    }
    internal sealed class Reserved423
    {
        protected internal static Reserved423 Instance;
    }
    internal sealed class Reserved424
    {
        internal static Reserved424 Instance;
    }
    internal sealed class Reserved425
    {
        protected internal static Reserved425 Instance;
    }
    internal sealed class Reserved426
    {
        protected internal static Reserved426 Instance;
    }
    internal sealed class Reserved427
    {
        protected internal static Reserved427 Instance;
    }
    internal sealed class Reserved428
    {
        protected internal static Reserved428 Instance;
    }
    internal sealed class Reserved429
    {
        protected internal static Reserved429 Instance;
    }
    /// <summary>
    /// Instance may be set to an object and later back to null any number of times, since the field
    /// is neither readonly nor const.
    /// </summary>
    internal sealed class Reserved430
    {
        internal static Reserved430 Instance;
    }
    internal sealed class Reserved431
    {
        internal static Reserved431 Instance;
    }
    internal sealed class Reserved432
    {
        protected internal static Reserved432 Instance;
    }
    internal sealed class Reserved433
    {
        protected internal static Reserved433 Instance;
    }
    internal sealed class Reserved434
    {
        protected internal static Reserved434 Instance;
    }
    internal sealed class Reserved435
    {
        internal static Reserved435 Instance;
    }
    internal sealed class Reserved436
    {
        protected internal static Reserved436 Instance;
    }
    internal sealed class Reserved437
    {
        protected internal static Reserved437 Instance;
    }
    internal sealed class Reserved438
    {
        internal static Reserved438 Instance;
    }
    internal sealed class Reserved439
    {
        protected internal static Reserved439 Instance;
    }
    internal sealed class Reserved440
    {
        internal static Reserved440 Instance;
    }
    internal sealed class Reserved441
    {
        protected internal static Reserved441 Instance;
    }
    /// <summary>
    /// Reading Reserved442.Instance needs no object of the class, because the field belongs to the
    /// type.
    /// </summary>
    internal sealed class Reserved442
    {
        internal static Reserved442 Instance;
    }
    internal sealed class Reserved443
    {
        internal static Reserved443 Instance;
    }
    internal sealed class Reserved444
    {
        protected internal static Reserved444 Instance;
    }
    internal sealed class Reserved445
    {
        protected internal static Reserved445 Instance;
    }
    internal sealed class Reserved446
    {
        protected internal static Reserved446 Instance;
    }
    internal sealed class Reserved447
    {
        internal static Reserved447 Instance;
    }
    internal sealed class Reserved448
    {
        protected internal static Reserved448 Instance;
    }
    internal sealed class Reserved449
    {
        internal static Reserved449 Instance;
    }
    /// <summary>
    /// Instance is internal and OtherInstance protected internal; each is a separate static slot
    /// that starts null and is assigned on its own.
    /// </summary>
    internal sealed class Reserved450
    {
        internal static Reserved450 Instance;

        protected internal static Reserved450 OtherInstance;
    }
    internal sealed class Reserved451
    {
        protected internal static Reserved451 Instance;
    }
    /// <summary>
    /// Same pair of fields as Reserved450, with the same access split and the same null starting
    /// value.
    /// </summary>
    internal sealed class Reserved452
    {
        internal static Reserved452 Instance;

        protected internal static Reserved452 OtherInstance;
    }
    internal sealed class Reserved453
    {
        protected internal static Reserved453 Instance;
    }
    internal sealed class Reserved454
    {
        internal static Reserved454 Instance;
    }
    internal sealed class Reserved455
    {
        internal static Reserved455 Instance;
    }
    internal sealed class Reserved456
    {
        protected internal static Reserved456 Instance;
    }
    internal sealed class Reserved457
    {
        protected internal static Reserved457 Instance;
    }
    /// <summary>
    /// Reserved458 ends the file; its protected internal field reaches the same code as internal
    /// would, since the class is sealed.
    /// </summary>
    internal sealed class Reserved458
    {
        protected internal static Reserved458 Instance;
    }
}
