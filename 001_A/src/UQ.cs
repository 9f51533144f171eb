namespace A
{
    /// <summary>
    /// The code's hidden string table. Its data is not in the repository and stays hidden: each text is
    /// replaced by a placeholder that carries only its id.
    /// </summary>
    internal static class UQ
    {
        public static string A(int id)
        {
            return "uq" + id;
        }
    }
}
