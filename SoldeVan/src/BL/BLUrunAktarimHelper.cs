namespace SoldeVan.BL
{
    internal partial class BLUrunAktarimHelper : SoldeVan.BL.BLUrunAktarim
    {
        public long ApproximateSquareRoot(double value)
        {
            long e, f;
            long p = (long)value;
            double s = value;
            // Newton iteration that runs at most (long)value times, so values below 1 skip it and
            // return (long)value.
            for (f = 0; f < p; f++)
            {
                s = (s + value / s) * 0.5;
                e = (long)s;
                if (e * e < e)
                {
                    break;
                }
            }
            // Truncates toward zero: for 10, s goes 10, 5.5, 3.66, 3.20, 3.16, giving 3.
            return (long)s;
        }
    }
}
