namespace A
{
    /// <summary>
    /// The geometry export formats, written by DQ.A, DQ.B and DQ.C (O, EF, KG; the preview Edit
    /// knows the same setting as ModelFormat, whose default OBJ is C). The names stay hidden.
    /// </summary>
    public enum JL : byte
    {
        A, B, C,
    }

    /// <summary>The formats a bitmap is saved in by EB.A (the Adjutant files call it BitmapFormat).</summary>
    public enum IL
    {
        DDS, PNG, BMP,
    }
}
