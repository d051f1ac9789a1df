namespace StringLookup
{
    /// <summary>
    /// The program's texts by numeric key. The texts behind these keys are hidden in the original
    /// build and are not part of these sources, so this lookup holds no table of texts: every key
    /// gives a placeholder made from the key alone ("#2844" for key 2844). Whatever rests on a
    /// hidden text (service addresses, export format names, counter names) stays without it.
    /// </summary>
    public static class StringLookup
    {
        public static string GetString(int key)
        {
            return "#" + key;
        }
    }
}
