/*
 * Builds the response item for the client list. AModeloDeRespuesta copies a use-case Cliente into
 * this immutable shape: the numeric client code, the company code and name, and the address text
 * from street to country. A null Cliente gives a null item, and no field is validated or
 * reformatted.
 */
using static Dalrazo.GesDoc.Api.CasosDeUso.Abstracciones.Clientes.IClientesDameLista;

namespace Dalrazo.GesDoc.Api.Controladores.Clientes
{
    [System.Runtime.Serialization.DataContract(Name = "ClientesDameListaOkCliente")]
    public class ClientesDameListaOkCliente
    {
        [System.ComponentModel.DataAnnotations.Required]
        public int Ggclipr_cod { get; init; }
        public string Ggclipr_nom { get; init; }
        [System.ComponentModel.DataAnnotations.Required]
        public string Rsocial_cod { get; init; }
        public string Rsocial_nom { get; init; }
        public string Dir { get; init; }
        public string Cod_postal { get; init; }
        public string Poblac_nom { get; init; }
        public string Provi_nom { get; init; }
        public string Pais_nom { get; init; }

        /// <summary>
        /// Stores every argument unchanged. Ggclipr_cod is an int, so the item always carries a
        /// number, while each string field may be null or empty.
        /// </summary>
        public ClientesDameListaOkCliente(int p_ggclipr_cod, string p_ggclipr_nom, string p_rsocial_cod, string p_rsocial_nom, string p_dir, string p_cod_postal, string p_poblac_nom, string p_provi_nom, string p_pais_nom)
        {
            Ggclipr_cod = p_ggclipr_cod;
            Ggclipr_nom = p_ggclipr_nom;
            Rsocial_cod = p_rsocial_cod;
            Rsocial_nom = p_rsocial_nom;
            Dir = p_dir;
            Cod_postal = p_cod_postal;
            Poblac_nom = p_poblac_nom;
            Provi_nom = p_provi_nom;
            Pais_nom = p_pais_nom;
        }

        /// <summary>
        /// Arguments are bound by parameter name. Reordering the constructor's parameters would not
        /// break this call, but renaming one would.
        /// </summary>
        public static ClientesDameListaOkCliente AModeloDeRespuesta(Cliente p_valor)
        {
            if (p_valor == null) return null;

            return new ClientesDameListaOkCliente(
                p_ggclipr_cod: p_valor.Ggclipr_cod,
                p_ggclipr_nom: p_valor.Ggclipr_nom,
                p_rsocial_cod: p_valor.Rsocial_cod,
                p_rsocial_nom: p_valor.Rsocial_nom,
                p_dir: p_valor.Dir,
                p_cod_postal: p_valor.Cod_postal,
                p_poblac_nom: p_valor.Poblac_nom,
                p_provi_nom: p_valor.Provi_nom,
                p_pais_nom: p_valor.Pais_nom);
        }
    }
}
