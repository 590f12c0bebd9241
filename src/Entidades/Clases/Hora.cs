namespace Comun.Entidades.Clases
{
    /// <summary>
    /// The world time service's answer. datetime is the ISO 8601 time with its offset.
    /// </summary>
    public class Hora
    {
        public string datetime { get; set; }
    }
}
