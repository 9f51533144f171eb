using System;

namespace A
{
    /// <summary>An item was extracted.</summary>
    public delegate void HF(object sender, object item);

    /// <summary>Extracting an item failed.</summary>
    public delegate void IF(object sender, object item, Exception error);

    /// <summary>An extraction of a tag has finished.</summary>
    public delegate void JF(object sender, MB.JB tag);

    /// <summary>The layout of a set of controls changed.</summary>
    public delegate void BN();
}
