/*
 * Plain property holder for an authorization record; it carries values only and has no behaviour.
 */
namespace GARVEREL.Systems.Administation.Class
{
    class Authorization
    {
        public int Aid { get; set; }
        public string AutIdUser { get; set; }
        public string AuthorizedFor { get; set; }
        public string Remarks { get; set; }
        public int TransNum { get; set; }
        public string IdUser { get; set; }
    }
}
