// The call proxies of the sound extractors and the bank scanner: each stands for the one member its call sites name.
using System;
using System.Collections.Generic;

namespace A
{
}
