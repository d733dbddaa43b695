/*
 * Holds fixed identifier strings, grouped into nested static classes named after the program's
 * screens. Each identifier is a static read-only property whose getter returns an uppercase string
 * literal. Nothing here holds state or depends on call order, and each getter returns the same
 * interned literal on every call. Several classes repeat the same text, such as CLIENTE_ID,
 * VENDA_ID and ORCAMENTO, so comparing the returned strings cannot tell those groups apart.
 * Because these are properties rather than const fields, they cannot be used as switch case
 * labels, attribute arguments or default parameter values.
 */
namespace MelneVan.Resources
{
    /// <summary>
    /// Has no members of its own and only holds the nested classes; an instance of it exposes
    /// nothing.
    /// </summary>
    public class _DradaRexPutExtras
    {
        /// <summary>
        /// ESTOQUE_ID here is the same text as viewVendasItensActivity.FEstoqueID and
        /// EstoqueQuantidadesFragment.FEstoqueID, so all three yield equal strings.
        /// </summary>
        public static class CadProdutosActivity
        {
            public static string FEstoqueID
            { get { return "ESTOQUE_ID"; } }
        }
        /// <summary>
        /// CLIENTE_ID is also returned by LocClientesDebitosActivity, viewVendasActivity,
        /// viewVendasItensActivity, VendasItensActivity, VendasItensProdutosFragment and
        /// VendasPagamentoActivity; changing one literal ends its equality with the rest.
        /// </summary>
        public static class CadClientesActivity
        {
            public static string FClienteID
            { get { return "CLIENTE_ID"; } }
        }

        public static class CadProdutosCategoriasActivity
        {
            public static string FCategoriaID
            { get { return "CATEGORIA_ID"; } }
        }
        public static class CadUsuariosActivity
        {
            public static string FUsuarioID
            { get { return "USUARIO_ID"; } }
        }
        public static class LocUsuariosActivity
        {
            /// <summary>
            /// The property name ends in Venda, but the text is SELECIONA_USUARIO, which differs
            /// from LocClientesActivity's SELECIONA_CLIENTE, so the two selection identifiers never
            /// compare equal.
            /// </summary>
            public static string FSelecionaUsuarioVenda
            { get { return "SELECIONA_USUARIO"; } }

            public static string FResultUsuarioID
            { get { return "RESULT_USUARIO_ID"; } }
            public static string FResultUsuarioNome
            { get { return "RESULT_USUARIO_NOME"; } }
            public static string FResultUsuarioComissao
            { get { return "RESULT_USUARIO_COMISSAO"; } }
        }
        /// <summary>
        /// City fields here use the RESULT_CIDADE_ prefix, while the client lookup uses
        /// RESULT_CLIENTE_CIDADE_, so a city result and a client's city fields never share an
        /// identifier.
        /// </summary>
        public static class LocCidadesActivity
        {            
            public static string FResultCidadeID
            { get { return "RESULT_CIDADE_ID"; } }
            public static string FResultCidadeNome
            { get { return "RESULT_CIDADE_NOME"; } }
            public static string FResultCidadeUF
            { get { return "RESULT_CIDADE_UF"; } }
        }
        public static class LocClientesActivity
        {
            public static string FSelecionaClienteVenda
            { get { return "SELECIONA_CLIENTE"; } }

            //Resultado ao selecionar cliente na   
            public static string FResultClienteID
            { get {  return "RESULT_CLIENTE_ID"; } }
            public static string FResultClienteNome
            { get {  return "RESULT_CLIENTE_NOME"; } }
            public static string FResultClienteFantasia
            { get {  return "RESULT_CLIENTE_FANTASIA"; } }
            public static string FResultClienteCNPJ
            { get {  return "RESULT_CLIENTE_CNPJ"; } }
            public static string FResultClienteCPF
            { get {  return "RESULT_CLIENTE_CPF"; } }
            public static string FResultClienteRG
            { get {  return "RESULT_CLIENTE_RG"; } }
            public static string FResultClienteIE
            { get {  return "RESULT_CLIENTE_IE"; } }
            public static string FResultClienteEndereco
            { get {  return "RESULT_CLIENTE_ENDERECO"; } }
            public static string FResultClienteComplemento
            { get {  return "RESULT_CLIENTE_COMPLEMENTO"; } }
            public static string FResultClienteNumero
            { get {  return "RESULT_CLIENTE_NUMERO"; } }
            public static string FResultClienteBairro
            { get {  return "RESULT_CLIENTE_BAIRRO"; } }
            public static string FResultClienteCidadeID
            { get {  return "RESULT_CLIENTE_CIDADE_ID"; } }
            public static string FResultClienteCidadeNome
            { get {  return "RESULT_CLIENTE_CIDADE_NOME"; } }
            public static string FResultClienteCidadeUF
            { get {  return "RESULT_CLIENTE_CIDADE_UF"; } }
            public static string FResultClienteCEP
            { get {  return "RESULT_CLIENTE_CEP"; } }
            public static string FResultClienteFone
            { get {  return "RESULT_CLIENTE_FONE"; } }
            public static string FResultClienteCelular
            { get {  return "RESULT_CLIENTE_CELULAR"; } }
            public static string FResultClienteTipoPreco
            { get {  return "RESULT_CLIENTE_TIPO_PRECO"; } }
            /// <summary>
            /// This property and the next two drop the RESULT_ prefix used by the rest of the
            /// class, which makes them equal to VendasPagamentoActivity.FClienteVrLimite and its
            /// two blocking properties.
            /// </summary>
            public static string FResultClienteVrLimite
            { get { return "VR_LIMITE"; } }
            public static string FResultClienteBloqueiaComprasComDebitosMesAnterior
            { get { return "BLOQUEAR_COMPRAS_COM_DEBITOS_MES_ANTERIOR"; } }
            public static string FResultClienteBloqueiaComprasComDebitosVencidos
            { get { return "BLOQUEAR_COMPRAS_COM_DEBITOS_VENCIDOS"; } }
            /// <summary>
            /// FORMA_PAG_IDS is different text from VendasPagamentoActivity.FFormasPagamentoIDs,
            /// which returns FORMAS_PAGAMENTOS_IDS, so the two properties are not interchangeable.
            /// </summary>
            public static string FResultClienteFormaPagIDs
            { get { return "FORMA_PAG_IDS"; } }
        }

        public static class LocClientesDebitosActivity
        {
            public static string FClienteID
            { get { return "CLIENTE_ID"; } }
        }

        public static class viewVendasActivity
        {
            public static string FClienteID
            { get { return "CLIENTE_ID"; } }
            public static string FVendedorID
            { get { return "VENDEDOR_ID"; } }
        }
        public static class viewVendasItensActivity
        {
            /// <summary>
            /// MOD_ORIGEM and CODIGO_ID appear only in this class, while CLIENTE_ID and ESTOQUE_ID
            /// match identifiers in other classes.
            /// </summary>
            public static string FModOrigem
            { get { return "MOD_ORIGEM"; } }
            public static string FCodigoID
            { get { return "CODIGO_ID"; } }
            public static string FClienteID
            { get { return "CLIENTE_ID"; } }
            public static string FEstoqueID
            { get { return "ESTOQUE_ID"; } }
        }

        #region Vendas
        /// <summary>
        /// ORCAMENTO is returned by FOrcamento here and in VendasItensActivity,
        /// VendasItensProdutosFragment, VendasItensCarrinhoFragment, VendasItensQuantidadeFragment
        /// and LocVendasActivity, so all six compare equal.
        /// </summary>
        public static class VendasActivity
        { 
            public static string FVendaID
            { get { return "VENDA_ID"; } }

            public static string FOrcamento
            { get { return "ORCAMENTO"; } }

        }
        /// <summary>
        /// Returns the same four texts as VendasItensProdutosFragment, property for property, so an
        /// identifier taken from one class matches the other.
        /// </summary>
        public static class VendasItensActivity
        {
            public static string FVendaID
            { get { return "VENDA_ID"; } }
            public static string FTipoPrecoCliente
            { get { return "TIPO_PRECO_CLIENTE"; } }
            public static string FOrcamento
            { get { return "ORCAMENTO"; } }
            /// <summary>
            /// The underscore exists only in the property name; the text is the same CLIENTE_ID as
            /// the other client identifiers.
            /// </summary>
            public static string FCliente_ID
            { get { return "CLIENTE_ID"; } }
        }

        public static class VendasItensProdutosFragment
        {
            public static string FVendaID
            { get { return "VENDA_ID"; } }
            public static string FTipoPrecoCliente
            { get { return "TIPO_PRECO_CLIENTE"; } }
            public static string FOrcamento
            { get { return "ORCAMENTO"; } }
            public static string FCliente_ID
            { get { return "CLIENTE_ID"; } }
        }

        public static class VendasItensCarrinhoFragment
        {
            public static string FVendaID
            { get { return "VENDA_ID"; } }
            public static string FOrcamento
            { get { return "ORCAMENTO"; } }
        }

        /// <summary>
        /// Most identifiers use an ITEM_ prefix, so ITEM_ESTOQUE_ID is distinct from the plain
        /// ESTOQUE_ID that the stock classes return.
        /// </summary>
        public static class VendasItensQuantidadeFragment
        {
            /// <summary>
            /// The text is VENDAS_ITENS_ID, in plural form, rather than a form built from the
            /// property name.
            /// </summary>
            public static string FVendaItemID
            { get { return "VENDAS_ITENS_ID"; } }
            public static string FItemEstoqueID
            { get { return "ITEM_ESTOQUE_ID"; } }
            public static string FItemCodigo
            { get { return "ITEM_CODIGO"; } }
            public static string FItemCodigoBarras
            { get { return "ITEM_CODIGO_BARRAS"; } }
            public static string FItemDescricao
            { get { return "ITEM_DESCRICAO"; } }
            public static string FItemIgnoraQuantidade
            { get { return "ITEM_IGNORA_QUANTIDADE"; } }
            public static string FItemValorUnitario
            { get { return "ITEM_VALOR_UNITARIO"; } }
            public static string FItemQuantidade
            { get { return "ITEM_QUANTIDADE"; } }
            public static string FItemVrDesconto
            { get { return "ITEM_VR_DESCONTO"; } }
            public static string FItemObs
            { get { return "ITEM_OBS"; } }
            public static string FItemTipoPreco
            { get { return "ITEM_TIPO_PRECO"; } }
            public static string FItemUnidadeVendaID
            { get { return "ITEM_UNIDADE_VENDA_ID"; } }
            public static string FItemUnidadeVenda
            { get { return "ITEM_UNIDADE_VENDA"; } }
            public static string FOrcamento
            { get { return "ORCAMENTO"; } }

        }

        public static class VendasPagamentoActivity
        {
            public static string FVendaID
            { get { return "VENDA_ID"; } }
            /// <summary>
            /// The property name says VrTotalPagar, but the text is VENDA_TOTAL, which does not
            /// equal VendasPagamentoDescontoFragment.FValorTotal's VALOR_TOTAL.
            /// </summary>
            public static string FVrTotalPagar
            { get { return "VENDA_TOTAL"; } }
            public static string FClienteID
            { get { return "CLIENTE_ID"; } }
            public static string FClienteVrLimite
            { get { return "VR_LIMITE"; } }
            public static string FClienteBloqueiaComprasComDebitosMesAnterior
            { get { return "BLOQUEAR_COMPRAS_COM_DEBITOS_MES_ANTERIOR"; } }
            public static string FClienteBloqueiaComprasComDebitosVencidos
            { get { return "BLOQUEAR_COMPRAS_COM_DEBITOS_VENCIDOS"; } }
            public static string FFormasPagamentoIDs
            { get { return "FORMAS_PAGAMENTOS_IDS"; } }
        }

        /// <summary>
        /// POSITION, VALOR_PAGAR and FORMA_PAG_ID appear only here; the singular FORMA_PAG_ID
        /// differs from both plural payment-form identifiers.
        /// </summary>
        public static class VendasPagamentoValorFragment
        {
            public static string FPosition
            { get { return "POSITION"; } }
            public static string FValorPagar
            { get { return "VALOR_PAGAR"; } }
            public static string FFormaPagID
            { get { return "FORMA_PAG_ID"; } }
        }

        /// <summary>
        /// VALOR_DESCONTO and RESULT_VR_DESCONTO are distinct texts, so the discount and its result
        /// can be held side by side without collision.
        /// </summary>
        public static class VendasPagamentoDescontoFragment
        {
            public static string FValorTotal
            { get { return "VALOR_TOTAL"; } }
            public static string FValorDesconto
            { get { return "VALOR_DESCONTO"; } }
            public static string FResultVrDesconto
            { get { return "RESULT_VR_DESCONTO"; } }
        }        
        /// <summary>
        /// Like VendasActivity, VendasItensCarrinhoFragment and VendasPagamentoActivity, this class
        /// exposes VENDA_ID under FVendaID.
        /// </summary>
        public static class VendasImpActivity
        {
            public static string FVendaID
            { get { return "VENDA_ID"; } }
        }

        /// <summary>
        /// FLocVendasEmAberto returns VENDAS_EM_ABERTO, without the Loc part of its name, and
        /// ORCAMENTO matches the other FOrcamento properties.
        /// </summary>
        public static class LocVendasActivity
        {
            public static string FLocVendasEmAberto
            { get { return "VENDAS_EM_ABERTO"; } }
            public static string FOrcamento
            { get { return "ORCAMENTO"; } }
        }

        /// <summary>
        /// ESTOQUE_DESCRICAO exists only here, while ESTOQUE_ID equals
        /// CadProdutosActivity.FEstoqueID.
        /// </summary>
        public static class EstoqueQuantidadesFragment
        {
            public static string FEstoqueID
            { get { return "ESTOQUE_ID"; } }
            public static string FEstoqueDescricao
            { get { return "ESTOQUE_DESCRICAO"; } }
        }

        #endregion 

        #region Serviços

        /// <summary>
        /// OSID has no underscore, and LocOSProtocolosActivity.FOSID returns the same text, so the
        /// two compare equal.
        /// </summary>
        public static class OSProtocoloActivity
        {
            public static string FOSID
            { get { return "OSID"; } }

            /// <summary>
            /// LATITUDE and LONGITUDE are separate identifiers, so each coordinate is named on its
            /// own.
            /// </summary>
            public static string FLatitude
            { get { return "LATITUDE"; } }

            public static string FLongitude
            { get { return "LONGITUDE"; } }
        }

        public static class LocOSProtocolosActivity
        {
            public static string FOSID
            { get { return "OSID"; } }
        }

        /// <summary>
        /// Unlike the other properties, FPATH_ASSINATURA is named in uppercase with underscores and
        /// matches its text, PATH_ASSINATURA, after the F prefix.
        /// </summary>
        public static class SignatureActivity
        {
            public static string FPATH_ASSINATURA
            { get { return "PATH_ASSINATURA"; } }
        }

        #endregion

    }
}
