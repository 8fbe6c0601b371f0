namespace TelreVio { public static class KssModule { public static string ks_GetData(int i) { return ""; } } }
