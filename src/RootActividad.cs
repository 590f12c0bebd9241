/*
 * Plain data holder: one code and one name for each of CIIU_3 and CIIU_4.
 */
namespace Comun
{
    public class RootActividad
    {
        public string CIIU_3 { get; set; }
        public string Nombre_CIIU_3 { get; set; }
        public string CIIU_4 { get; set; }
        public string Nombre_CIIU_4 { get; set; }
    }
}
