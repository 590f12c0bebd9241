namespace Comun.Entidades.Clases
{
    /// <summary>
    /// The exchange rate service's answer for one date. Only the buying rate is read.
    /// </summary>
    public class RootTipoCambio
    {
        public decimal compra { get; set; }
    }
}
