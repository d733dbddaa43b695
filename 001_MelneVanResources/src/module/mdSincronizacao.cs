/*
 * Keeps the device's local SQLite database in step with a server through data-service classes.
 * Download methods fetch lists filtered by the device serial, rewrite local tables inside a
 * transaction, and show row-by-row progress through ExibeTexto. Upload methods read closed,
 * untransmitted sales or unsent service-order protocols, post them, and flag each accepted row as
 * transmitted. A sent sale then triggers AtualizaModotrabalhoIDAsync and, in NFC-e mode,
 * AtualizaInformacoesNFCe. The Sincroniza methods each open their own connection and show a
 * progress dialog, and they catch every exception themselves. On failure they try a rollback,
 * close the connection, show "Error - ..." and return false rather than throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Net.Http;

using Android.App;
using Android.Widget;

using Newtonsoft.Json;

using MelneVan.Resources.service;
using MelneVan.Resources.models;
using SQLite;

namespace MelneVan.Resources.module
{
  /// <summary>
  /// Declares no fields, so it holds no state between calls. Everything it reads comes from
  /// _PropriedadesGlobais, the data services, and the connection that each method opens through
  /// _DradaRexDB and closes before returning.
  /// </summary>
  public class mdSincronizacao
  {
    /// <summary>
    /// Total makes the download methods send "0" to the server and wipe the local table before
    /// inserting. Parcial sends the device serial, deletes and re-inserts one record at a time, and
    /// after the local commit calls SincronizacaoDataService.Delete with the table name.
    /// </summary>
    public enum TipoSincronizacao
    {
          Total
        , Parcial
    }

    #region Clientes
      /// <summary>
      /// Posts the status text through the activity's RunOnUiThread, so download and upload loops
      /// can call it on every row wherever they run. A null activity makes it do nothing, and the
      /// TextView is checked for null inside the posted action, so the label is optional.
      /// </summary>
      private void ExibeTexto( Activity AActivity, TextView ATxtStatus, string ATexto)
      {
          if( AActivity != null )
          {
              // The TextView is written only inside this callback, on the activity's UI thread.
              AActivity.RunOnUiThread(() => 
              {
                  if( ATxtStatus != null )
                      ATxtStatus.Text = ATexto; 
              });
          }
      }

      /// <summary>
      /// Downloads clients into CLIENTES. Total mode replaces the whole table with the active
      /// clients returned. Parcial mode replaces or removes each returned client by CLIENTE_ID and
      /// then calls the server Delete for "CLIENTES". Returns true on success; any exception ends
      /// in false, a rollback attempt, and an error text in ATxtStatus.
      /// </summary>
      public async Task<Boolean> SincronizaClientes(TipoSincronizacao ATipoSincronizacao, Activity AActivity, TextView ATxtStatus = null)
      {
          // Passing null as the message uses whatever default ProgressDialogWaitMsgShow applies.
          // The dialog covers only the network fetch, because it is closed just after the await.
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity
                      , null);
          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          try
          {
          var dataService = new ClientesDataService();
          // The first argument is always 0 here. The second is the device serial in Parcial mode
          // and the literal "0" in Total mode, and that string is what the server call receives.
          var lstClientes = await dataService.GetClientesAsync(0
                                , (ATipoSincronizacao == TipoSincronizacao.Parcial)
                                    ?
                                    _PropriedadesGlobais.FSerieDispositivo
                                    :
                                    "0"
                                );
          // Closed before the local writes, so the per-row progress in ATxtStatus is what the user
          // sees during the insert loop. The catch closes it again, because an exception in the
          // fetch would otherwise leave it open.
          _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              // Every delete and insert below belongs to this one transaction. A failure on any
              // row rolls back the whole table to its state before the call, including the
              // Total-mode wipe.
              ASQLiteConnection.BeginTransaction();

              // Passing 0 makes ExcluiCliente run an unfiltered DELETE, so afterwards the table
              // holds only what this loop inserts.
              if (ATipoSincronizacao == TipoSincronizacao.Total)
                  ExcluiCliente(ASQLiteConnection, 0);

              int vNum = 0;
              foreach (var vCli in lstClientes)
              {
                  vNum++;
                  // Shows the total and the running position. With 120 clients, the third pass
                  // shows "Clientes 120...3".
                  ExibeTexto(AActivity, ATxtStatus, "Clientes " + (lstClientes.Count).ToString() + "..." + vNum.ToString());

                  //Exclui se o Cliente for Inativo
                  if( (ATipoSincronizacao == TipoSincronizacao.Parcial) )
                      ExcluiCliente(ASQLiteConnection, vCli.ClienteID);

                  // Only active clients are inserted. In Parcial mode the row was already deleted
                  // by ID just above, so an inactive client disappears locally and an active one
                  // is replaced with fresh values. In Total mode an inactive client is simply
                  // skipped. In Parcial mode a client ID of 0 or less makes that delete clear the
                  // whole table.
                  if (vCli.Ativo == true)
                  {
                      _DradaRexDBTables.CLIENTES vRegistro = new _DradaRexDBTables.CLIENTES();
                      vRegistro.CLIENTE_ID = vCli.ClienteID;
                      vRegistro.NOME_RAZAO = vCli.NomeRazao;
                      vRegistro.FANTASIA = vCli.Fantasia;
                      vRegistro.EMAIL = vCli.Email;
                      vRegistro.FONE = vCli.Fone;
                      vRegistro.CELULAR = vCli.Celular;
                      vRegistro.CEP = vCli.CEP;
                      vRegistro.ENDERECO = vCli.Endereco;
                      vRegistro.NUMERO = vCli.Numero;
                      vRegistro.COMPLEMENTO = vCli.Complemento;
                      vRegistro.BAIRRO = vCli.Bairro;
                      vRegistro.CIDADE_ID = vCli.CidadeID;
                      vRegistro.CIDADE = vCli.Cidade;
                      vRegistro.CIDADE_UF = vCli.Cidades_UF;
                      vRegistro.CNPJ = vCli.CNPJ;
                      vRegistro.CPF = vCli.CPF;
                      vRegistro.IE = vCli.IE;
                      vRegistro.RG = vCli.RG;
                      vRegistro.TIPO_PRECO = vCli.TipoPreco;
                      vRegistro.VENDEDOR_PREFERENCIAL_ID = vCli.VendedorPreferencialID;
                      vRegistro.VENDEDOR_PREFERENCIAL_NOME = vCli.VendedorPreferencialNome;
                      vRegistro.VR_LIMITE = vCli.ValorLimiteCompra;
                      vRegistro.BLOQUEAR_COMPRAS_COM_DEBITOS_MES_ANTERIOR = vCli.BloqueiaComprasDebitosAtivosMesAnterior;
                      vRegistro.BLOQUEAR_COMPRAS_COM_DEBITOS_VENCIDOS = vCli.BloqueiaComprasDebitosAtivosVencidos;
                      vRegistro.FORMA_PAG_IDS = vCli.FormasPagamentoIDs;

                      // Inserts one row mapped from the server object. A duplicate key here would
                      // throw, ending in the catch and a full rollback.
                      ASQLiteConnection.Insert(vRegistro);
                  }
              }

              // Committed before the server is told in Parcial mode. If that later call throws,
              // the local rows stay committed, yet the method still reports an error and returns
              // false.
              ASQLiteConnection.Commit();

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              ExibeTexto(AActivity, ATxtStatus, "Clientes concluídos");

              // Runs only after a successful local commit, so a failed download or write never
              // reaches this server call for "CLIENTES".
              if( ATipoSincronizacao == TipoSincronizacao.Parcial )
              {
                  SincronizacaoDataService vSincronizacaoDataService = new SincronizacaoDataService();
                  await vSincronizacaoDataService.Delete("CLIENTES",
                                                  _PropriedadesGlobais.FSerieDispositivo);
              }
              
              return true;
          }
          catch (Exception ex)
          {
              // The rollback is wrapped so that a failure while rolling back, or the lack of an
              // open transaction, cannot replace the original exception message shown below.
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);
                
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "Error - "+ ex.Message);

              return false;                   
          }
      }

    /// <summary>
    /// Builds an unfiltered DELETE when the ID is 0 or negative, and otherwise adds a WHERE on
    /// CLIENTE_ID. For example, 57 yields " DELETE FROM CLIENTES " followed by " WHERE CLIENTE_ID =
    /// 57" on the next line. Runs on the caller's connection, so it joins whatever transaction is
    /// open.
    /// </summary>
    private void ExcluiCliente(SQLiteConnection ASQLiteConnection, Int64 AClienteID)
    {
        StringBuilder vSql = new StringBuilder();
        vSql.AppendLine(" DELETE FROM CLIENTES ");
        if (AClienteID > 0)
            vSql.AppendLine(" WHERE CLIENTE_ID = " + AClienteID.ToString());

        ASQLiteConnection.CreateCommand(vSql.ToString()).ExecuteNonQuery();
    }
    #endregion

    #region Mobiles
        /// <summary>
        /// Downloads the configuration rows returned for this device serial into MOBILES, always
        /// replacing the table completely. No active flag is checked, so every row returned is
        /// stored. Nothing is reported back to the server afterwards.
        /// </summary>
        public async Task<Boolean> SincronizaMobiles(Activity AActivity, TextView ATxtStatus = null)
        {
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity, null);
          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          try
          {

          var dataService = new MobilesDataService();
          // Sends the serial, null and 0; the call returns the list that is then written row by
          // row.
          var lstMobiles = await dataService.GetMobilesAsync(_PropriedadesGlobais.FSerieDispositivo, null, 0);

          _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ASQLiteConnection.BeginTransaction();

              // Clearing the table inside the same transaction as the inserts means a failed
              // insert restores the previous rows on rollback.
              ExcluiMobile(ASQLiteConnection);

              int vNum = 0;
              foreach (var vMob in lstMobiles)
              {
                  vNum++;
                  ExibeTexto(AActivity, ATxtStatus, "Dispositivos " + (lstMobiles.Count).ToString() + "..." + vNum.ToString());

                  _DradaRexDBTables.MOBILES vRegistro = new _DradaRexDBTables.MOBILES();
                  vRegistro.SERIE_DISPOSITIVO = vMob.SerieDispositivo;
                  vRegistro.ATIVO = vMob.Ativo;
                  vRegistro.CONTA_EST_ID = vMob.ContaEstId;
                  vRegistro.CLIENTE_CIDADE_ID = vMob.ClienteCidadeID; ;
                  vRegistro.MODO_TRABALHO = vMob.ModoTrabalho;
                  vRegistro.EMPRESA_ID = vMob.EmpresaId;
                  vRegistro.EMPRESA_NOME = vMob.EmpresaNome;
                  vRegistro.EMPRESA_FANTASIA = vMob.EmpresaFantasia;
                  vRegistro.EMPRESA_CNPJ = vMob.EmpresaCNPJ;
                  vRegistro.EMPRESA_ENDERECO = vMob.EmpresaEndereco;
                  vRegistro.EMPRESA_BAIRRO = vMob.EmpresaBairro;
                  vRegistro.EMPRESA_NUMERO = vMob.EmpresaNumero;
                  vRegistro.EMPRESA_COMPLEMENTO = vMob.EmpresaComplemento;
                  vRegistro.EMPRESA_CIDADE_ID = vMob.EmpresaCidadeID;
                  vRegistro.EMPRESA_CIDADE = vMob.EmpresaCidadeNome;
                  vRegistro.EMPRESA_CIDADE_UF = vMob.EmpresaCidadeUF;
                  vRegistro.EMPRESA_CEP = vMob.EmpresaCEP;
                  vRegistro.EMPRESA_TELEFONE = vMob.EmpresaTelefone;
                  vRegistro.TIPO_PRECO = vMob.TipoPreco;
                  vRegistro.INDEX_ATIVO = vMob.IndexAtivo;
                  vRegistro.INDEX_DESCRICAO = vMob.IndexDescricao;
                  vRegistro.COMPROMETER_ESTOQUE = vMob.ComprometerEstoque;
                  vRegistro.COMPROMETER_ESTOQUE_DIAS = vMob.ComprometerEstoqueDias;
                  vRegistro.BLOQUEAR_ALT_VENDEDOR = vMob.BloquearAlteracaoVendedor;
                  vRegistro.USAR_VENDEDOR_PREFERENCIAL = vMob.UsaVendedorPreferencial;
                  vRegistro.MOBILE_BLOQ_VENDA_ITEM_UM_CLIQUE = vMob.BloquearVendaItemEmUmClique;
                  vRegistro.MOBILE_VISUALIZAR_TITULOS_CLIENTE = vMob.VisualizarTitulosClientes;
                  vRegistro.MOBILE_REG_LOCALIZACAO_DA_VENDA = vMob.RegistrarLocalizacaoVenda;
                  vRegistro.MOBILE_EXIGIR_CLIENTE = vMob.ExigirCliente;
                  vRegistro.MOBILE_EXIGIR_CLIENTE_VALOR = vMob.ExigirClienteAcimaDeValor;
                  vRegistro.MOBILE_LIMITE_VENDA = vMob.VrLimiteVenda;
                  vRegistro.MOBILE_FORMAS_PAG_IDS = vMob.FormasPagIds;
                  vRegistro.MOBILE_USA_OS = vMob.UsarOS;
                  vRegistro.MOBILE_USA_PEDIDO = vMob.UsarPedido;
                  vRegistro.MOBILE_USA_NF_REMESSA = vMob.UsarNFRemessa;
                  vRegistro.MOBILE_NF_ID = vMob.NF_Id;
                  vRegistro.MOBILE_NFCE_SERIE = vMob.NFCe_Serie;
                  vRegistro.MOBILE_NFCE_NUMERO = vMob.NFCe_Numero;

                  // The mapping copies server fields one to one; values are neither converted nor
                  // defaulted here.
                  ASQLiteConnection.Insert(vRegistro);
              }

              ASQLiteConnection.Commit();

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              ExibeTexto(AActivity, ATxtStatus, "Dispositivos concluído");

              return true;
          }
          catch (Exception ex)
          {
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);
                
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "Error - "+ ex.Message);

              return false;                   
          }

      }

      private void ExcluiMobile(SQLiteConnection ASQLiteConnection)
      {
          StringBuilder vSql = new StringBuilder();
          vSql.AppendLine(" DELETE FROM MOBILES ");

          ASQLiteConnection.CreateCommand(vSql.ToString()).ExecuteNonQuery();
      }
      #endregion

      #region Formas Pagamento
          /// <summary>
          /// Replaces FORMAS_PAGAMENTO with every payment method returned for the device serial.
          /// There is no Parcial mode and no active-flag check. Unlike the client and mobile
          /// downloads, it shows an explicit wait message while fetching.
          /// </summary>
          public async Task<Boolean> SincronizaFormasPagamento(Activity AActivity, TextView ATxtStatus = null)
      {
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity, "Sincronizando Formas de pagamento.\nPor favor, aguarde...");
          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          try
          {

          //Cria conexão
          var dataService = new FormasPagamentoDataService();
          var lstFormasPagamento = await dataService.GetFormasPgtoAsync(_PropriedadesGlobais.FSerieDispositivo, null, 0);

          _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ASQLiteConnection.BeginTransaction();

              // The whole-table delete shares the transaction with the inserts that follow, so a
              // failed insert keeps the old payment methods.
              ExcluiFormasPgto(ASQLiteConnection);

              int vNum = 0;

              foreach (var vFormaPagamento in lstFormasPagamento)
              {
                  vNum++;
                  ExibeTexto(AActivity, ATxtStatus, "Formas de pagamento " 
                                                    + (lstFormasPagamento.Count).ToString() 
                                                    + "..." 
                                                    + vNum.ToString());

                  // Built with an object initializer; the six columns come straight from the
                  // server object.
                  _DradaRexDBTables.FORMAS_PAGAMENTO vRegistro = new _DradaRexDBTables.FORMAS_PAGAMENTO()
                  { 
                      FORMA_PAG_ID = vFormaPagamento.FormaPgaId, 
                      DESCRICAO = vFormaPagamento.Descricao, 
                      DESCRICAO_FISCAL = vFormaPagamento.DescricaoFiscal, 
                      MAX_PARCELAS_PERMITIDO = vFormaPagamento.MaxParcelasPermitido, 
                      RECEBER_GERAR_TITULOS = vFormaPagamento.ReceberGerarTitulos, 
                      QUANT_DIAS_VENCIMENTO = vFormaPagamento.QuantDiasVencimento 
                  };

                  ASQLiteConnection.Insert(vRegistro);
              }

              ASQLiteConnection.Commit();

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              ExibeTexto(AActivity, ATxtStatus, "Formas pagamento concluído");

              return true;
          }
          catch (Exception ex)
          {
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);
                
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "Error - "+ ex.Message);

              return false;                   
          }
      }

      private void ExcluiFormasPgto(SQLiteConnection ASQLiteConnection)
      {
          StringBuilder vSql = new StringBuilder();
          vSql.AppendLine(" DELETE FROM FORMAS_PAGAMENTO ");

          ASQLiteConnection.CreateCommand(vSql.ToString()).ExecuteNonQuery();
      }
      #endregion

      #region Estoque
        /// <summary>
        /// Downloads stock categories into ESTOQUE_CATEGORIAS. It follows the same Total and
        /// Parcial rules as the client download: Total wipes the table and inserts the active ones,
        /// while Parcial deletes each returned ID and re-inserts it only if active. After a Parcial
        /// commit it calls the server Delete for "ESTOQUE_CATEGORIAS".
        /// </summary>
        public async Task<Boolean> SincronizaEstoqueCategorias(TipoSincronizacao ATipoSincronizacao, Activity AActivity, TextView ATxtStatus = null)
      {
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity, null);
          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          try
          {
          var dataService = new EstoqueCategoriasDataService();
          // Sends 0 and either the device serial (Parcial) or "0" (Total), as the client download
          // does.
          var lstEstoqueCategorias = await dataService.GetEstoqueCategoriasAsync(0
                                        , (ATipoSincronizacao == TipoSincronizacao.Parcial) 
                                            ?
                                            _PropriedadesGlobais.FSerieDispositivo
                                            :
                                            "0");
          _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ASQLiteConnection.BeginTransaction();

              if (ATipoSincronizacao == TipoSincronizacao.Total)
                  ExcluiEstoqueCategorias(ASQLiteConnection, 0);

              int vNum = 0;
              foreach (var vEC in lstEstoqueCategorias)
              {
                  vNum++;
                  ExibeTexto(AActivity, ATxtStatus, "Categorias " + (lstEstoqueCategorias.Count).ToString() + "..." + vNum.ToString());

                  //Exclui se a Categoria for Inativa
                  if( (ATipoSincronizacao == TipoSincronizacao.Parcial) )
                      ExcluiEstoqueCategorias(ASQLiteConnection, vEC.CategoriaID);

                  // In Parcial mode an inactive category was already removed by the delete just
                  // above, so skipping the insert leaves it absent.
                  if (vEC.Ativo == true)
                  {
                      _DradaRexDBTables.ESTOQUE_CATEGORIAS vRegistro = new _DradaRexDBTables.ESTOQUE_CATEGORIAS();
                      vRegistro.CATEGORIA_ID = vEC.CategoriaID;
                      vRegistro.DESCRICAO = vEC.Descricao;

                      ASQLiteConnection.Insert(vRegistro);
                  }
              }

              ASQLiteConnection.Commit();

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              ExibeTexto(AActivity, ATxtStatus, "Categorias concluídas");

              if( ATipoSincronizacao == TipoSincronizacao.Parcial )
              {
                  SincronizacaoDataService vSincronizacaoDataService = new SincronizacaoDataService();
                  await vSincronizacaoDataService.Delete("ESTOQUE_CATEGORIAS",
                                                  _PropriedadesGlobais.FSerieDispositivo);
              }
              
              return true;
          }
          catch (Exception ex)
          {
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);
                
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "Error - "+ ex.Message);

              return false;                   
          }
      }

    /// <summary>
    /// An ID of 0 or less deletes every category. A positive ID, for example 8, appends " WHERE
    /// CATEGORIA_ID = 8".
    /// </summary>
    private void ExcluiEstoqueCategorias(SQLiteConnection ASQLiteConnection, Int64 ACategoriaID)
    {
        StringBuilder vSql = new StringBuilder();
        vSql.AppendLine(" DELETE FROM ESTOQUE_CATEGORIAS ");
        if (ACategoriaID > 0)
            vSql.AppendLine(" WHERE CATEGORIA_ID = " + ACategoriaID.ToString());

        ASQLiteConnection.CreateCommand(vSql.ToString()).ExecuteNonQuery();
    }

    /// <summary>
    /// Downloads products into ESTOQUE and their price rows into ESTOQUE_TABELA_PRECOS. The stored
    /// stock is the server stock minus quantities held by open local sales. AEstoqueID goes to the
    /// server call as its first argument, where the other downloads pass 0. The Total and Parcial
    /// rules match the client download, and after a Parcial commit it calls the server Delete for
    /// "ESTOQUE".
    /// </summary>
    public async Task<Boolean> SincronizaEstoque(TipoSincronizacao ATipoSincronizacao
                                                , Activity AActivity
                                                , TextView ATxtStatus = null
                                                , long AEstoqueID = 0)
      {
          // The connection is opened before the dialog is shown; the other download methods open
          // them in the reverse order.
          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity,  "Sincronizando Estoque.\nPor favor, aguarde...");
          try
          {
              var dataService = new EstoqueDataService();
              var lstEstoque = await dataService.GetEstoqueAsync(AEstoqueID, (ATipoSincronizacao == TipoSincronizacao.Parcial)
                                                ?
                                                _PropriedadesGlobais.FSerieDispositivo
                                                :
                                                "0");

              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
              ASQLiteConnection.BeginTransaction();

              // ExcluiProduto(0) clears both ESTOQUE and ESTOQUE_TABELA_PRECOS, so no price rows
              // are left behind from products that are no longer sent.
              if (ATipoSincronizacao == TipoSincronizacao.Total)
                    ExcluiProduto(ASQLiteConnection, 0);
              // Read once before the loop, from VENDAS and VENDAS_ITENS, which the deletes above
              // do not touch. It holds one summed row per ESTOQUE_ID for items still tied to open
              // sales.
              var lstEstoqueQuantVendas = PegaQuantProdutoVendaEmAberto(ASQLiteConnection);

              int vNum = 0;
              foreach (var vProd in lstEstoque)
              {
                  vNum++;
                  ExibeTexto(AActivity, ATxtStatus, "Produtos " + (lstEstoque.Count).ToString() + "..." + vNum.ToString());

                  //Exclui se o Produto for Inativo
                  if( (ATipoSincronizacao == TipoSincronizacao.Parcial) )
                      ExcluiProduto(ASQLiteConnection, vProd.EstoqueID);

                  // Inactive products are not inserted. In Parcial mode they were already deleted
                  // along with their prices, and in Total mode they were never there.
                  if (vProd.Ativo == true)
                  {
                      // Starts from the server figure, so a product with no open sale keeps it
                      // unchanged.
                      decimal vEstoqueAtual = vProd.EstoqueAtual;
                      // Because the query groups by ESTOQUE_ID, at most one entry matches. For
                      // example, a server stock of 10 and an open quantity of 3 store 7. A result
                      // below zero is stored as it is.
                      foreach (var vVendasItensAberto in lstEstoqueQuantVendas)
                      {
                          if (vVendasItensAberto.ESTOQUE_ID == vProd.EstoqueID)
                              vEstoqueAtual = vProd.EstoqueAtual - vVendasItensAberto.QUANTIDADE;
                      }

                      _DradaRexDBTables.ESTOQUE vRegistro = new _DradaRexDBTables.ESTOQUE();
                      vRegistro.ESTOQUE_ID = vProd.EstoqueID;
                      vRegistro.DESCRICAO = vProd.Descricao;
                      vRegistro.CODIGO = vProd.Codigo;
                      vRegistro.CODIGO_BARRAS = vProd.CodigoBarras;
                      vRegistro.CATEGORIA_ID = vProd.CategoriaID;
                      vRegistro.ESTOQUE_ATUAL = vEstoqueAtual;
                      vRegistro.UNIDADE_ID_VENDA = vProd.UnidadeVendaID;
                      vRegistro.UNIDADE_VENDA = vProd.UnidadeVenda;
                      vRegistro.DESCONTO_MAXIMO = vProd.DescontoMaximo;
                      vRegistro.COMISSAO = vProd.Comissao;
                      vRegistro.COMISSAO_ADICIONAL = vProd.ComissaoAdicional;
                      // PRECO is stored as 0 in the product row; the price values go into
                      // ESTOQUE_TABELA_PRECOS through the call just after the insert.
                      vRegistro.PRECO = 0;
                      vRegistro.IGNORAR_QUANTIDADE = vProd.IgnorarQuantidade;

                      // The product row and its price rows are written in the same transaction, so
                      // a failed price insert also removes the product on rollback.
                      ASQLiteConnection.Insert(vRegistro);

                      //Insere tabela de preços do produto.
                      InsereEstoqueTabelaPrecos(ASQLiteConnection, vProd.EstoqueID, vProd.Precos);
                  }
              }

              ASQLiteConnection.Commit();

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              ExibeTexto(AActivity, ATxtStatus, "Produtos concluídos");

              if( ATipoSincronizacao == TipoSincronizacao.Parcial )
              {
                  SincronizacaoDataService vSincronizacaoDataService = new SincronizacaoDataService();
                  await vSincronizacaoDataService.Delete("ESTOQUE",
                                                  _PropriedadesGlobais.FSerieDispositivo);
              }
              
              return true;
          }
          catch (Exception ex)
          {
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);
                
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "Error - "+ ex.Message);

              return false;                   
          }
      }

      /// <summary>
      /// Rebuilds ESTOQUE and its price rows from the stock on the shipping note returned for this
      /// device serial. It always clears both tables first and inserts every item, with no
      /// active-flag check. Stock is reduced by the quantities already sold against the configured
      /// note. The progress dialog stays up until the finally block, covering both the fetch and
      /// the local writes.
      /// </summary>
      public async Task<Boolean> SincronizaEstoqueNotaFiscalRemessa( Activity AActivity
                                                , TextView ATxtStatus = null)
      {
          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity,  "Sincronizando Estoque da nota fiscal.\nPor favor, aguarde...");
          try
          {
              var dataService = new EstoqueDataService();
              // There is no Total or Parcial choice here; the device serial is the only filter
              // sent.
              var lstEstoque = await dataService.GetEstoqueNotaFiscalRemessaAsync(_PropriedadesGlobais.FSerieDispositivo);

              ASQLiteConnection.BeginTransaction();

              // Passing 0 clears every product and every price row, even in the same transaction
              // as a later failure, which the rollback then undoes.
              ExcluiProduto(ASQLiteConnection, 0);
              // Taken after the wipe, but from the sales tables, so it still reflects all local
              // sales recorded against the note ID in _PropriedadesGlobais.ConfigMobile.
              var lstEstoqueQuantVendas = PegaQuantProdutoVendaNF(ASQLiteConnection);

              int vNum = 0;
              foreach (var item in lstEstoque)
              {
                  vNum++;
                  ExibeTexto(AActivity, ATxtStatus, "Produtos " + (lstEstoque.Count).ToString() + "..." + vNum.ToString());

                  // Sums the matching entries and gets 0 when none match. For example, a note
                  // quantity of 50 with 12 sold stores 38.
                  decimal vEstoqueAtual = item.EstoqueAtual - lstEstoqueQuantVendas.Where(c => c.ESTOQUE_ID == item.EstoqueID).Sum(c=> c.QUANTIDADE);

                  _DradaRexDBTables.ESTOQUE vRegistro = new _DradaRexDBTables.ESTOQUE();
                  vRegistro.ESTOQUE_ID = item.EstoqueID;
                  vRegistro.DESCRICAO = item.Descricao;
                  vRegistro.CODIGO = item.Codigo;
                  vRegistro.CODIGO_BARRAS = item.CodigoBarras;
                  vRegistro.CATEGORIA_ID = item.CategoriaID;
                  vRegistro.ESTOQUE_ATUAL = vEstoqueAtual;
                  vRegistro.UNIDADE_ID_VENDA = item.UnidadeVendaID;
                  vRegistro.UNIDADE_VENDA = item.UnidadeVenda;
                  vRegistro.DESCONTO_MAXIMO = item.DescontoMaximo;
                  vRegistro.COMISSAO = item.Comissao;
                  vRegistro.COMISSAO_ADICIONAL = item.ComissaoAdicional;
                  vRegistro.PRECO = 0;
                  vRegistro.IGNORAR_QUANTIDADE = item.IgnorarQuantidade;

                  ASQLiteConnection.Insert(vRegistro);

                  //Insere tabela de preços do produto.
                  InsereEstoqueTabelaPrecos(ASQLiteConnection, item.EstoqueID, item.Precos);
              }

              ASQLiteConnection.Commit();

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              ExibeTexto(AActivity, ATxtStatus, "Produtos concluídos");              
              return true;
          }
          catch (Exception ex)
          {
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);
                
              // The method name is added to the error text so the message shows which step failed
              // when it is chained with other syncs.
              ExibeTexto(AActivity, ATxtStatus, "Error - "+ ex.Message + "\nSincronizaEstoqueNotaFiscalRemessa");

              return false;                   
          }
          finally
          {
              // This finally block is the only place the dialog is closed, on success and on
              // failure.
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
          }
      }

      /// <summary>
      /// Writes one ESTOQUE_TABELA_PRECOS row per entry for the given product. A null list throws
      /// when the loop starts, which the caller's catch turns into a rollback and a false result.
      /// An empty list adds no price rows.
      /// </summary>
      private void InsereEstoqueTabelaPrecos(SQLiteConnection ASQLiteConnection, long AEstoqueID, List<EstoquePrecos> APrecos)
      {
          foreach (var itemPreco in APrecos)
          {
              _DradaRexDBTables.ESTOQUE_TABELA_PRECOS vRegistro = new _DradaRexDBTables.ESTOQUE_TABELA_PRECOS();
              vRegistro.ESTOQUE_ID = AEstoqueID;
              vRegistro.DESCRICAO = itemPreco.Descricao;
              // The value is formatted by _Utils.FormatCasasValoresUnitarios, stripped of any "R$"
              // and spaces, and parsed back by FormataTextoToDecimal. The stored decimal therefore
              // carries whatever rounding that formatter applies. The promotional value below goes
              // through the same round trip.
              vRegistro.VALOR = _Utils.FormataTextoToDecimal(_Utils.FormatCasasValoresUnitarios(itemPreco.Valor).Replace("R$", "").Replace(" ", ""));
              vRegistro.DATA_INI_PROMOCAO = itemPreco.DataIniPromocao;
              vRegistro.DATA_FIM_PROMOCAO = itemPreco.DataFimPromocao;
              vRegistro.VR_PROMOCAO = _Utils.FormataTextoToDecimal(_Utils.FormatCasasValoresUnitarios(itemPreco.ValorPromocional).Replace("R$", "").Replace(" ", ""));

              ASQLiteConnection.Insert(vRegistro);
          }           
      }

    /// <summary>
    /// Deletes products and their price rows with the same rule. An ID of 0 or less empties both
    /// tables, while a positive ID, for example 31, deletes only ESTOQUE_ID = 31 from each.
    /// </summary>
    private void ExcluiProduto(SQLiteConnection ASQLiteConnection, Int64 AEstoqueID)
    {
        StringBuilder vSql = new StringBuilder();
        vSql.AppendLine(" DELETE FROM ESTOQUE ");
        if (AEstoqueID > 0)
            vSql.AppendLine(" WHERE ESTOQUE_ID = " + AEstoqueID.ToString());

        StringBuilder vSqlTabPrecos = new StringBuilder();
        vSqlTabPrecos.AppendLine(" DELETE FROM ESTOQUE_TABELA_PRECOS ");
        if (AEstoqueID > 0)
            vSqlTabPrecos.AppendLine(" WHERE ESTOQUE_ID = " + AEstoqueID.ToString());

        ASQLiteConnection.CreateCommand(vSql.ToString()).ExecuteNonQuery();
        ASQLiteConnection.CreateCommand(vSqlTabPrecos.ToString()).ExecuteNonQuery();
    }

    /// <summary>
    /// Row type for the open-sales query. Query&lt;T&gt; maps result columns by name, so the column
    /// alias QUANTIDADE and the selected ESTOQUE_ID must keep these property names.
    /// </summary>
    public class VENDAS_ITENS_ABERTO
    {
        public decimal QUANTIDADE { get; set; }
        public long ESTOQUE_ID { get; set; }
    }

    /// <summary>
    /// Sums item quantities per product for items that are not cancelled, whose sale is neither
    /// closed nor deleted. A NULL flag counts the same as 0.
    /// </summary>
    private List<VENDAS_ITENS_ABERTO> PegaQuantProdutoVendaEmAberto(SQLiteConnection ASQLiteConnection)
    {
          StringBuilder vSql = new StringBuilder();
          vSql.AppendLine(" SELECT vi.ESTOQUE_ID, ");
          vSql.AppendLine("        SUM(vi.QUANTIDADE) AS QUANTIDADE ");
          vSql.AppendLine(" FROM   VENDAS_ITENS vi ");
          // With LEFT JOIN, an item whose VENDAS_ID has no sale row gets NULL for every v column.
          // It therefore passes the FECHADO and DEL tests and is counted as open.
          vSql.AppendLine("        LEFT JOIN VENDAS v ON  (v.VENDAS_ID = vi.VENDAS_ID) ");
          vSql.AppendLine(" WHERE  (vi.CANCELADO = 0 OR vi.CANCELADO IS NULL) ");
          vSql.AppendLine("        AND (v.FECHADO = 0 OR v.FECHADO IS NULL) ");
          vSql.AppendLine("        AND (v.DEL = 0 OR v.DEL IS NULL) ");
          vSql.AppendLine(" GROUP BY ");
          vSql.AppendLine("        vi.ESTOQUE_ID ");

          var queryResult = ASQLiteConnection.Query<VENDAS_ITENS_ABERTO>(vSql.ToString());
          return queryResult;
      }

      /// <summary>
      /// Same summing as the open-sales query, but it ignores FECHADO and keeps only items on the
      /// note ID from _PropriedadesGlobais.ConfigMobile. It maps into the VENDAS_ITENS table type,
      /// where only ESTOQUE_ID and QUANTIDADE are filled.
      /// </summary>
      private List<_DradaRexDBTables.VENDAS_ITENS> PegaQuantProdutoVendaNF(SQLiteConnection ASQLiteConnection)
      {
          StringBuilder vSql = new StringBuilder();
          vSql.AppendLine(" SELECT vi.ESTOQUE_ID, ");
          vSql.AppendLine("        SUM(vi.QUANTIDADE) AS QUANTIDADE ");
          vSql.AppendLine(" FROM   VENDAS_ITENS vi ");
          vSql.AppendLine("        LEFT JOIN VENDAS v ON  (v.VENDAS_ID = vi.VENDAS_ID) ");
          vSql.AppendLine(" WHERE  (vi.CANCELADO = 0 OR vi.CANCELADO IS NULL) ");
          vSql.AppendLine("        AND (v.DEL = 0 OR v.DEL IS NULL) ");
          // The note ID is written into the SQL as text, not bound as a parameter, so it takes
          // whatever FNF_ID holds at call time.
          vSql.AppendLine("        AND vi.NF_ID = " + _PropriedadesGlobais.ConfigMobile.FNF_ID.ToString());
          vSql.AppendLine(" GROUP BY ");
          vSql.AppendLine("        vi.ESTOQUE_ID ");

          var queryResult = ASQLiteConnection.Query<_DradaRexDBTables.VENDAS_ITENS>(vSql.ToString());
          return queryResult;
      }
    #endregion


    #region Usuarios
      /// <summary>
      /// Downloads users into USUARIOS with their module permissions in USUARIOS_ACESSO_MODULOS.
      /// Unlike the other Parcial downloads it has no active-flag check, so every returned user is
      /// inserted. After a Parcial commit it calls the server Delete for "USUARIOS".
      /// </summary>
      public async Task<Boolean> SincronizaUsuarios(TipoSincronizacao ATipoSincronizacao, Activity AActivity, TextView ATxtStatus = null)
      {
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity, null);
          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          try
          {

          //Cria conexão
          var dataService = new UsuariosDataService();
          // The list holds users, despite the variable name; it receives 0 and the serial or "0",
          // like the other mode-aware downloads.
          var lstFormasPagamento = await dataService.GetUsuariosAsync(0
                                        , (ATipoSincronizacao == TipoSincronizacao.Parcial)
                                                    ? 
                                                    _PropriedadesGlobais.FSerieDispositivo
                                                    :
                                                    "0"
                                    );

          _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ASQLiteConnection.BeginTransaction();

              if (ATipoSincronizacao == TipoSincronizacao.Total)
                  ExcluiUsuarios(ASQLiteConnection, 0);

              int vNum = 0;
              foreach (var vUsuario in lstFormasPagamento)
              {
                  vNum++;
                  ExibeTexto(AActivity, ATxtStatus, "Vendedores " + (lstFormasPagamento.Count).ToString() + "..." + vNum.ToString());

                  // Each returned user is deleted by ID together with its permission rows, then
                  // inserted again below, so repeated syncs do not duplicate users or permissions.
                  if( (ATipoSincronizacao == TipoSincronizacao.Parcial) )
                      ExcluiUsuarios(ASQLiteConnection, vUsuario.UsuarioID);

                  // The password is copied as received from the server into SENHA.
                  _DradaRexDBTables.USUARIOS vRegistro = new _DradaRexDBTables.USUARIOS()
                  {
                      USUARIO_ID = vUsuario.UsuarioID,
                      NOME = vUsuario.Nome,
                      LOGIN = vUsuario.Login,
                      SENHA = vUsuario.Senha,
                      CELULAR = vUsuario.Celular,
                      COMISSAO = vUsuario.Comissao,
                      DESCONTO_MAXIMO = vUsuario.DescontoMaximo,
                      DATA_CADASTRO = vUsuario.DataCadastro,
                      FONE = vUsuario.Telefone,
                      NIVEL_USUARIO = vUsuario.NivelUsuario
                  };

                  // The permissions call that follows resolves by its list type to the
                  // USUARIOS_ACESSO_MODULOS overload, not to the price writer.
                  ASQLiteConnection.Insert(vRegistro);

                  //Insere permissões do usuário.
                  InsereEstoqueTabelaPrecos(ASQLiteConnection, vUsuario.UsuarioID, vUsuario.LstUsuariosAcessoModulos);
              }

              ASQLiteConnection.Commit();

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              ExibeTexto(AActivity, ATxtStatus, "Vendedores concluídos");

              if( ATipoSincronizacao == TipoSincronizacao.Parcial )
              {
                  SincronizacaoDataService vSincronizacaoDataService = new SincronizacaoDataService();
                  await vSincronizacaoDataService.Delete("USUARIOS",
                                                  _PropriedadesGlobais.FSerieDispositivo);
              }
              
              return true;
          }
          catch (Exception ex)
          {
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);
                
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "Error - "+ ex.Message);

              return false;                   
          }
      }

      /// <summary>
      /// Overload chosen when the list holds UsuariosAcessoModulos. It inserts one permission row
      /// per entry for the user ID and runs on the caller's transaction. A null list throws and
      /// sends the caller into its rollback.
      /// </summary>
      private void InsereEstoqueTabelaPrecos(SQLiteConnection ASQLiteConnection, Int64 AUsuarioID, List<UsuariosAcessoModulos> ALstPermissoes)
      {
          foreach (var itemPermissoes in ALstPermissoes)
          {
              _DradaRexDBTables.USUARIOS_ACESSO_MODULOS vRegistro = new _DradaRexDBTables.USUARIOS_ACESSO_MODULOS();
              vRegistro.USUARIO_ID = AUsuarioID;
              vRegistro.MODULO = itemPermissoes.Modulo;
              vRegistro.PERMISSAO = itemPermissoes.Permissao;
              vRegistro.PRIVILEGIO = itemPermissoes.Privilegio;
              vRegistro.PRIVILEGIO_ID = itemPermissoes.PrivilegioID;

              ASQLiteConnection.Insert(vRegistro);
          }           
      }

      /// <summary>
      /// Deletes users and their permission rows with the same ID rule: 0 or less empties both
      /// tables, and a positive ID, for example 4, deletes only USUARIO_ID = 4 from each.
      /// </summary>
      private void ExcluiUsuarios(SQLiteConnection ASQLiteConnection, Int64 AUsuarioID)
      {
          StringBuilder vSql = new StringBuilder();
          vSql.AppendLine(" DELETE FROM USUARIOS ");
          if (AUsuarioID > 0)
              vSql.AppendLine(" WHERE USUARIO_ID = " + AUsuarioID.ToString());

          StringBuilder vSqlTabPrecos = new StringBuilder();
          vSqlTabPrecos.AppendLine(" DELETE FROM USUARIOS_ACESSO_MODULOS ");
          if (AUsuarioID > 0)
              vSqlTabPrecos.AppendLine(" WHERE USUARIO_ID = " + AUsuarioID.ToString());

          ASQLiteConnection.CreateCommand(vSql.ToString()).ExecuteNonQuery();
          ASQLiteConnection.CreateCommand(vSqlTabPrecos.ToString()).ExecuteNonQuery();
      }
      #endregion

    #region Cidades
          /// <summary>
          /// Replaces CIDADES with the full list from GetCidadesAsync, which takes no device or
          /// mode filter. It follows the same delete-then-insert-in-one-transaction pattern as the
          /// other full downloads.
          /// </summary>
          public async Task<Boolean> SincronizaCidades(Activity AActivity, TextView ATxtStatus = null)
      {
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity, null);
          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          try
          {

          var dataService = new CidadesDataService();
          var lstCidades = await dataService.GetCidadesAsync();

          _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ASQLiteConnection.BeginTransaction();

              // The table delete is inside the transaction, so a failed insert keeps the previous
              // city list.
              ExcluiCidades(ASQLiteConnection);

              int vNum = 0;
              foreach (var vCidade in lstCidades)
              {
                  vNum++;
                  ExibeTexto(AActivity, ATxtStatus, "Cidades " + (lstCidades.Count).ToString() + "..." + vNum.ToString());

                  _DradaRexDBTables.CIDADES vRegistro = new _DradaRexDBTables.CIDADES();
                  vRegistro.CIDADE_ID = vCidade.CidadeID;
                  vRegistro.NOME = vCidade.CidadeNome;
                  vRegistro.UF = vCidade.UF;

                  ASQLiteConnection.Insert(vRegistro);
              }

              ASQLiteConnection.Commit();

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              ExibeTexto(AActivity, ATxtStatus, "Cidades concluídas");

              return true;
          }
          catch (Exception ex)
          {
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);
                
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "Vendas Error - "+ ex.Message);

              return false;                   
          }
      }

      private void ExcluiCidades(SQLiteConnection ASQLiteConnection)
      {
          StringBuilder vSql = new StringBuilder();
          vSql.AppendLine(" DELETE FROM CIDADES ");

          ASQLiteConnection.CreateCommand(vSql.ToString()).ExecuteNonQuery();
      }
      #endregion

    #region Vendas
        /// <summary>
        /// Uploads closed sales that are not yet transmitted. Each one is mapped with its items and
        /// payments and posted through AddVenda. When the server accepts it, the sale is flagged
        /// TRANSMITIDO, the server's work-mode ID is fetched, and NFC-e sales have their fiscal
        /// data polled. A sale the server refuses stays untransmitted and is picked up by the next
        /// run. AVendaID above 0 limits the upload to that sale, and ATopRegistros above 0 caps how
        /// many are sent.
        /// </summary>
        public async Task<Boolean> SincronizaVendas(Activity AActivity, TextView ATxtStatus = null, Int64 AVendaID = 0, Int32 ATopRegistros = 0)
      {          
          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity,  "Sincronizando Vendas.\nPor favor, aguarde...");            
          try
          {
              var dataService = new VendasDataService();

              // Table<T> builds a deferred query; the filters below are added before anything is
              // read.
              var queryResult = ASQLiteConnection.Table<_DradaRexDBTables.VENDAS>();
              if (AVendaID > 0)
              {
                  // A specific sale is sent only if it is closed and still untransmitted;
                  // otherwise the loop has nothing to do and the method returns true.
                  queryResult = queryResult.Where(c => c.TRANSMITIDO == false
                                                       && c.FECHADO == true
                                                       && c.VENDAS_ID == AVendaID);
              }
              else
              {
                  queryResult = queryResult.Where(c => c.TRANSMITIDO == false && c.FECHADO == true);
                  // The newest emission dates go first, so with a cap the most recent sales are
                  // the ones sent.
                  queryResult = queryResult.OrderByDescending(c => c.DATA_EMISSAO); // Transmisso por ordem decrescente.
              }

              var lstVendas = queryResult;

              // The dialog is closed before any sale is posted; the per-sale status text takes
              // over.
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ASQLiteConnection.BeginTransaction();
              int vNum = 0;
              foreach (var vPedido in lstVendas)
              {
                      // Checked before counting, so a cap of 5 lets five sales through and breaks
                      // on the sixth. A cap of 0 or less sends every match.
                      if (ATopRegistros > 0 && vNum >= ATopRegistros)
                          break;

                  vNum++;
                  // Count() is called inside the loop, so the total is evaluated again on each
                  // pass rather than taken once.
                  ExibeTexto(AActivity, ATxtStatus, "Vendas " + lstVendas.Count().ToString() + "..." + vNum.ToString());

                  Vendas vVenda = new Vendas();
                  vVenda.ClienteBairro = vPedido.CLIENTE_BAIRRO;
                  vVenda.ClienteCelular = vPedido.CLIENTE_CELULAR;
                  vVenda.ClienteCEP = vPedido.CLIENTE_CEP;
                  vVenda.ClienteCidadeID = vPedido.CLIENTE_CIDADE_ID;
                  vVenda.ClienteCidadeNome = vPedido.CLIENTE_CIDADE_NOME;
                  vVenda.ClienteCidadeUF = vPedido.CLIENTE_CIDADE_UF;
                  vVenda.ClienteCNPJ = vPedido.CLIENTE_CNPJ;
                  vVenda.ClienteCPF = vPedido.CLIENTE_CPF;
                  vVenda.ClienteFone = vPedido.CLIENTE_FONE;
                  vVenda.ClienteID = vPedido.CLIENTE_ID;
                  vVenda.ClienteIE = vPedido.CLIENTE_IE;
                  vVenda.ClienteNomeRazao = vPedido.CLIENTE_NOME_RAZAO;
                  vVenda.ClienteFantasia = vPedido.CLIENTE_FANTASIA;
                  vVenda.ClienteNumero = vPedido.CLIENTE_NUMERO;
                  vVenda.ClienteRG = vPedido.CLIENTE_RG;
                  vVenda.ClieteEndereco = vPedido.CLIENTE_ENDERECO;
                  vVenda.DataEmissao = vPedido.DATA_EMISSAO;
                  vVenda.EmpresaID = vPedido.EMPRESA_ID;
                  vVenda.IndexDescricao = vPedido.INDEX_DESCRICAO;
                  vVenda.IndexValor = vPedido.INDEX_VALOR;
                  vVenda.UsuarioID = vPedido.USUARIO_ID;
                  vVenda.UsuarioNome = vPedido.USUARIO_NOME;
                  vVenda.ValorDesconto = vPedido.VALOR_DESCONTO;
                  vVenda.ValorSubTotal = vPedido.VALOR_SUBTOTAL;
                  vVenda.ValorTotal = vPedido.VALOR_TOTAL;
                  vVenda.Observacao = vPedido.OBS;
                  vVenda.UsuarioID = vPedido.USUARIO_ID;
                  vVenda.UsuarioNome = vPedido.USUARIO_NOME;
                  vVenda.VendedorComissao = vPedido.VENDEDOR_COMISSAO;
                  vVenda.VendedorID = vPedido.VENDEDOR_ID;
                  vVenda.VendedorNome = vPedido.VENDEDOR_NOME;
                  vVenda.ComprometerEstoque = vPedido.COMPROMETER_ESTOQUE;
                  vVenda.ComprometerEstoqueDias = vPedido.COMPROMETER_ESTOQUE_DIAS;
                  vVenda.ModoTrabalho = vPedido.MODO_TRABALHO;
                  vVenda.MobilePedido_ID = vPedido.VENDAS_ID;
                  // The server receives the local VENDAS_ID as MobilePedido_ID together with this
                  // device serial. AtualizaModotrabalhoIDAsync and AtualizaInformacoesNFCe look
                  // the sale up later by that same pair and the emission date.
                  vVenda.MobileNumeroSerie = _PropriedadesGlobais.FSerieDispositivo;
                  vVenda.Latitude = vPedido.LATITUDE;
                  vVenda.Longitude = vPedido.LONGITUDE;
                  // The NFC-e fields are sent in a blank state, apart from the series from
                  // ConfigMobile. The real fiscal data is read back from the server afterwards by
                  // AtualizaInformacoesNFCe.
                  vVenda.NFCe_Numero = 0;
                  vVenda.NFCe_Serie = _PropriedadesGlobais.ConfigMobile.FNFCe_Serie;
                  vVenda.NFCe_Protocolo = string.Empty;
                  vVenda.NFCe_Cancelada = false;
                  vVenda.NFCe_Chave = string.Empty;
                  vVenda.NFCe_ProtocoloCancelamento = string.Empty;
                  vVenda.NFCe_RetornoCodigo = string.Empty;
                  vVenda.NFCe_TipoEmissao = string.Empty;
                  vVenda.NFCe_TransmissaoData = DateTime.MinValue.Date;
                  vVenda.NFCe_Transmitida = false;
                  vVenda.MobileNF_Id = vPedido.NF_ID;
                  vVenda.MobileVendaTemKit = vPedido.VENDA_TEM_KIT;
                  vVenda.MobileVendaExibeDetalhesDeKitNoCupom = vPedido.VENDA_EXIBE_DETALHES_KIT_NO_CUPOM;
                  vVenda.IndexValorCustoLoja = vPedido.INDEX_VALOR_CUSTO_LOJA;
                  vVenda.IndexDescricaoCustoLoja = vPedido.INDEX_DESCRICAO_CUSTO_LOJA;

                  // Both lists are read from the local tables by VENDAS_ID just before posting.
                  // Cancelled items are included, carrying their Cancelado flag.
                  vVenda.Itens = SincronizaVendasItens(ASQLiteConnection, vPedido.VENDAS_ID); 
                  vVenda.FormasFechamento = SincronizaVendasFechamento(ASQLiteConnection, vPedido.VENDAS_ID);

                 // Only an accepted post changes local data. A false result leaves the sale
                 // untransmitted and the loop goes on to the next one.
                 if (await dataService.AddVenda(vVenda))
                 {
                      // The flag is committed before the follow-up server calls. A failure in
                      // those calls then cannot undo it, and the sale will not be posted again.
                      SetaVendaTransmitida(ASQLiteConnection, vPedido.VENDAS_ID);
                      ASQLiteConnection.Commit();

                     // Atualiza informação do mobileID.
                     await AtualizaModotrabalhoIDAsync(ASQLiteConnection, vPedido.VENDAS_ID, vPedido.DATA_EMISSAO);

                     // Compared with the exact string "NFC-e". Any other work-mode value skips the
                     // fiscal polling, including one with different case.
                     if (vPedido.MODO_TRABALHO == "NFC-e")
                         await AtualizaInformacoesNFCe(AActivity, ASQLiteConnection, vPedido.EMPRESA_ID, vPedido.VENDAS_ID, vPedido.DATA_EMISSAO);
                 }
              }

              // No commit here; each accepted sale was committed inside the loop.
              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              ExibeTexto(AActivity, ATxtStatus, "Vendas concluídas");
              
              return true;
          }
          catch (Exception ex)
          {
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);
                
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "Error - "+ ex.Message);

              return false;                   
          }
      }

      /// <summary>
      /// Fetches from the server the work-mode ID assigned to this device's sale and writes it into
      /// VENDAS.MODO_TRABALHO_ID. Returns false, leaving the row unchanged, when the server sends
      /// an empty list. It uses the caller's connection and opens no transaction of its own.
      /// </summary>
      public async Task<Boolean> AtualizaModotrabalhoIDAsync(SQLiteConnection ASQLiteConnection, Int64 AMobileVendaID, DateTime ADataEmissao)
      {
          var strSql = new StringBuilder();

          strSql.AppendLine(" UPDATE VENDAS SET       ");
          strSql.AppendLine("   MODO_TRABALHO_ID = ?      ");
          strSql.AppendLine(" WHERE VENDAS_ID = ?     ");

          // Pega informacao no servidor.
          var dataService = new VendasModoTrabalhoIDDataService();
          var lstModoTrabalhoID = await dataService.GetVendasModoTrabalhoIDAsync(_PropriedadesGlobais.FSerieDispositivo, AMobileVendaID, ADataEmissao);
          // Only the first entry is used when the server sends several.
          if (lstModoTrabalhoID.Count > 0)
          {
              // The values bind to the two ? placeholders in order: the work-mode ID for the SET,
              // then the sale ID for the WHERE. Both are passed as strings.
              object[] parameter = new object[] {                                      
                                      lstModoTrabalhoID.FirstOrDefault().ModoTrabalhoID.ToString(),
                                      AMobileVendaID.ToString()
                                    };

              ASQLiteConnection.CreateCommand(strSql.ToString(), parameter).ExecuteNonQuery();
              return true;
          }
          return false;
      }

      /// <summary>
      /// Polls the server for the NFC-e data of one sale and, once a non-blank key comes back,
      /// writes the fiscal fields into its VENDAS row and returns true. It returns false when every
      /// attempt ends without a key. It shows and closes its own dialog and uses the caller's
      /// connection without a transaction.
      /// </summary>
      public async Task<Boolean> AtualizaInformacoesNFCe(Activity AActivity, SQLiteConnection ASQLiteConnection, Int64 AEmpresaID, Int64 AMobileVendaID, DateTime ADataEmissao)
      { 
          var strSql = new StringBuilder();
          strSql.AppendLine(" UPDATE VENDAS SET       ");
          strSql.AppendLine("   NFCE_NUMERO = ?,");
          strSql.AppendLine("   NFCE_SERIE = ?,");
          strSql.AppendLine("   NFCE_CHAVE = ?,");
          strSql.AppendLine("   NFCE_AMBIENTE = ?,");
          strSql.AppendLine("   NFCE_PROTOCOLO = ?,");
          strSql.AppendLine("   NFCE_TRANSMISSAO_DATA = ?,");
          strSql.AppendLine("   NFCE_TRANSMITIDA = ?,");
          strSql.AppendLine("   NFCE_TIPO_EMISSAO = ?,");
          strSql.AppendLine("   NFCE_CANCELADA = ?,");
          strSql.AppendLine("   NFCE_PROTOCOLO_CANCELAMENTO = ?,");
          strSql.AppendLine("   NFCE_RETORNO_CODIGO = ?");
          strSql.AppendLine(" WHERE VENDAS_ID = ?  ");

          // Pega informacao da NFC-e no servidor               
          Android.App.ProgressDialog dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity, "Transmitindo NFC-e.\nPor favor, aguarde...");
          // The loop runs from 0 through FTentativasTransmissaoNFCe inclusive, so a setting of 3
          // makes 4 attempts. Each attempt waits one second first, so a full miss takes at least 4
          // seconds plus the server calls.
          for (int i = 0; i <= _PropriedadesGlobais.ConfigNFCe.FTentativasTransmissaoNFCe; i++)
          {
              // Wait 1 secunds.
              await Task.Delay(1000);
              
              var dataService = new VendasDataService();
              // Convert.ToInt32 throws OverflowException for a company ID outside the Int32 range,
              // which ends the poll with an exception instead of false.
              var vendaNFCe = await dataService.PegaInformacoesNFCeServidor(Convert.ToInt32(AEmpresaID), _PropriedadesGlobais.FSerieDispositivo, AMobileVendaID, ADataEmissao);
              // A null reply, or one without a key, counts as not ready yet, and the loop tries
              // again.
              if (vendaNFCe != null)
              {
                  // Achou. Atualiza na base de dados do Mobile.                  
                  if (!string.IsNullOrWhiteSpace(vendaNFCe.NFCe_Chave))
                  {
                      // The order must match the eleven SET placeholders followed by the sale ID.
                      // Blank strings are stored as empty, and booleans as "1" or "0". The
                      // transmission date is stored as its Ticks when _Utils.ValidaData accepts
                      // its text, and otherwise as the Ticks of DateTime.MinValue, which is 0.
                      object[] parameter = new object[] {
                                                    vendaNFCe.NFCe_Numero.ToString(),
                                                    vendaNFCe.NFCe_Serie.ToString(),
                                                    (string.IsNullOrWhiteSpace(vendaNFCe.NFCe_Chave) ? string.Empty : vendaNFCe.NFCe_Chave),
                                                    (string.IsNullOrWhiteSpace(vendaNFCe.NFCe_Ambiente) ? string.Empty : vendaNFCe.NFCe_Ambiente),
                                                    (string.IsNullOrWhiteSpace(vendaNFCe.NFCe_Protocolo) ? string.Empty : vendaNFCe.NFCe_Protocolo),
                                                    (_Utils.ValidaData(vendaNFCe.NFCe_TransmissaoData.ToString()) ? vendaNFCe.NFCe_TransmissaoData.Ticks.ToString() : DateTime.MinValue.Date.Ticks.ToString()), 
                                                    (vendaNFCe.NFCe_Transmitida ? "1":"0"),
                                                    (string.IsNullOrWhiteSpace(vendaNFCe.NFCe_TipoEmissao) ? string.Empty : vendaNFCe.NFCe_TipoEmissao),
                                                    (vendaNFCe.NFCe_Cancelada ? "1":"0"),
                                                    (string.IsNullOrWhiteSpace(vendaNFCe.NFCe_ProtocoloCancelamento) ? string.Empty : vendaNFCe.NFCe_ProtocoloCancelamento),
                                                    (string.IsNullOrWhiteSpace(vendaNFCe.NFCe_RetornoCodigo) ? string.Empty : vendaNFCe.NFCe_RetornoCodigo),
                                                    AMobileVendaID.ToString()
                                                  };

                      ASQLiteConnection.CreateCommand(strSql.ToString(), parameter).ExecuteNonQuery();
                      // The dialog is closed before returning true, since this path leaves the
                      // loop early.
                      _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
                      return true;
                  }
              }
          }
          // Reached only when no attempt produced a key; the row keeps its blank NFC-e fields, so
          // SincronizaVendasInformacoesNFCe can retry it later.
          _Utils.Loading.ProgressDialogWaitMsgClose(dialog);
          return false;
      }

      /// <summary>
      /// Maps every VENDAS_ITENS row of the sale into the upload model, cancelled items included,
      /// in the order the table query returns them. A sale with no items yields an empty list, not
      /// null.
      /// </summary>
      private List<VendasItens> SincronizaVendasItens(SQLiteConnection ASQLiteConnection, Int64 AVendaID)
        {
            var lstVendasItensRetorno = new List<VendasItens>();
            var lstVendasItens = ASQLiteConnection.Table<_DradaRexDBTables.VENDAS_ITENS>().Where(c => c.VENDAS_ID == AVendaID);
            foreach (var vVendaItem in lstVendasItens)
            {
                VendasItens vVendasItens = new VendasItens();
                vVendasItens.Cancelado = vVendaItem.CANCELADO;
                vVendasItens.Codigo = vVendaItem.CODIGO;
                vVendasItens.CodigoBarras = vVendaItem.CODIGO_BARRAS;
                vVendasItens.ContaEstoqueID = vVendaItem.CONTA_EST_ID;
                vVendasItens.DataHora = vVendaItem.DATA_HORA;
                vVendasItens.Descricao = vVendaItem.DESCRICAO;
                vVendasItens.EstoqueID = vVendaItem.ESTOQUE_ID;
                vVendasItens.UnidadeVendaID = vVendaItem.UNIDADE_ID_VENDA;
                vVendasItens.UnidadeVenda = vVendaItem.UNIDADE_VENDA;
                vVendasItens.Observacao = vVendaItem.OBS;
                vVendasItens.Quantidade = vVendaItem.QUANTIDADE;
                vVendasItens.ValorDesconto = vVendaItem.VALOR_DESCONTO;
                vVendasItens.ValorTotalBruto = vVendaItem.VALOR_TOTAL_BRUTO;
                vVendasItens.ValorTotalLiquido = vVendaItem.VALOR_TOTAL_LIQUIDO;
                vVendasItens.TipoPreco = vVendaItem.PRECO_TIPO;
                vVendasItens.ValorUnitario = vVendaItem.VALOR_UNITARIO;
                vVendasItens.PercentComissaoProduto = vVendaItem.PERCENT_COMISSAO_PRODUTO;
                vVendasItens.PercentComissaoAdicional = vVendaItem.PERCENT_COMISSAO_ADICIONAL;
                vVendasItens.ValorUnitarioCustoLoja = vVendaItem.VALOR_UNITARIO_CUSTO_LOJA;
                vVendasItens.ValorTotalBrutoCustoLoja = vVendaItem.VALOR_TOTAL_BRUTO_CUSTO_LOJA;

                lstVendasItensRetorno.Add(vVendasItens);
            }
            return lstVendasItensRetorno;
        }

        /// <summary>
        /// Maps every VENDAS_FECHAMENTO row of the sale, covering payment, installment, cheque and
        /// card fields, into the upload model. A sale with no payment rows yields an empty list.
        /// </summary>
        private List<VendasFechamento> SincronizaVendasFechamento(SQLiteConnection ASQLiteConnection, Int64 AVendaID)
        {
            var lstVendasFechamentoRetorno = new List<VendasFechamento>();
            var lstVendasItens = ASQLiteConnection.Table<_DradaRexDBTables.VENDAS_FECHAMENTO>().Where(c => c.VENDAS_ID == AVendaID);
            foreach (var vVendaFechm in lstVendasItens)
            {
                VendasFechamento vVendasFechamento = new VendasFechamento();
                vVendasFechamento.DataHora = vVendaFechm.DATA_HORA;
                vVendasFechamento.FormaPagId = vVendaFechm.FORMA_PAG_ID;
                vVendasFechamento.FormaPagDescricao = vVendaFechm.FORMA_PAG_DESCRICAO;
                vVendasFechamento.SubTotal = vVendaFechm.SUBTOTAL;
                vVendasFechamento.Valor = vVendaFechm.VALOR;
                vVendasFechamento.Troco = vVendaFechm.TROCO;
                vVendasFechamento.Parcelas = vVendaFechm.PARCELAS;
                vVendasFechamento.ParcelasDias = vVendaFechm.PARCELAS_DIAS;
                vVendasFechamento.Vencimento = vVendaFechm.VENCIMENTO;
                vVendasFechamento.ChequeBanco = vVendaFechm.CHEQUE_BANCO;
                vVendasFechamento.ChequeConta = vVendaFechm.CHEQUE_CONTA;
                vVendasFechamento.ChequeContaDigito = vVendaFechm.CHEQUE_CONTA_DIGITO;
                vVendasFechamento.ChequeAgencia = vVendaFechm.CHEQUE_AGENCIA;
                vVendasFechamento.ChequeAgenciaDigito = vVendaFechm.CHEQUE_AGENCIA_DIGITO;
                vVendasFechamento.ChequeNumero = vVendaFechm.CHEQUE_NUMERO;
                vVendasFechamento.TEF_NSU = vVendaFechm.TEF_NSU;
                vVendasFechamento.TEF_CodigoAutorizacao = vVendaFechm.TEF_CODIGO_DE_AUTORIZACAO;
                vVendasFechamento.TEF_DataHora = vVendaFechm.TEF_DATA_TRANSACAO;
                vVendasFechamento.TEF_NomeRede = vVendaFechm.TEF_NOME_BANDEIRA;
                vVendasFechamento.TEF_CodigoRedeAutorizadora = vVendaFechm.TEF_CODIGO_REDE_AUTORIZADORA;
                vVendasFechamento.TEF_CodigoBandeira = vVendaFechm.TEF_TIPO_BANDEIRA;
                vVendasFechamento.TEF_CodigoTransacao = vVendaFechm.TEF_CODIGO_CONTROLE;
                vVendasFechamento.TEF_TipoCartao = vVendaFechm.TEF_TIPO_CARTAO;
                // The two installment-type fields have no local column in this mapping and are
                // always sent as empty strings.
                vVendasFechamento.TEF_TipoParcelamento = string.Empty;
                vVendasFechamento.TEF_TipoParcelamentoDescricao = string.Empty;

                lstVendasFechamentoRetorno.Add(vVendasFechamento);
            }
            return lstVendasFechamentoRetorno;
        }

        /// <summary>
        /// Setting TRANSMITIDO to 1 removes the sale from the pending filter in SincronizaVendas.
        /// It runs on the caller's connection and is committed by the caller.
        /// </summary>
        private void SetaVendaTransmitida(SQLiteConnection ASQLiteConnection, Int64 AVendaID)
        {
            ASQLiteConnection.CreateCommand("UPDATE VENDAS SET TRANSMITIDO = 1 WHERE VENDAS_ID = " + AVendaID.ToString()).ExecuteNonQuery();
        }
    #endregion

    #region Transmissão NFC-e
      /// <summary>
      /// Retries the NFC-e data lookup for sales already accepted by the server that are closed, in
      /// "NFC-e" mode and not yet flagged NFCE_TRANSMITIDA. AVendaID above 0 limits it to one sale.
      /// It opens no transaction; each UPDATE done by AtualizaInformacoesNFCe stands alone. A sale
      /// whose poll returns false does not stop the loop, and the method still returns true.
      /// </summary>
      public async Task<Boolean> SincronizaVendasInformacoesNFCe(Activity AActivity, TextView ATxtStatus = null, Int64 AVendaID = 0)
      {
          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity, null);

          try
          {
              //Cria conexão
              var dataService = new VendasDataService();

              var queryResult = ASQLiteConnection.Table<_DradaRexDBTables.VENDAS>();
              if (AVendaID > 0)
              {
                  queryResult = queryResult.Where(c => c.TRANSMITIDO == true &&
                                                                      c.FECHADO == true &&
                                                                      c.NFCE_TRANSMITIDA == false &&
                                                                      c.MODO_TRABALHO == "NFC-e" &&
                                                                      c.VENDAS_ID == AVendaID);
              }
              else
              {
                  // The filter uses the local NFCE_TRANSMITIDA column. A sale drops out of later
                  // runs once an update writes "1" there, which happens only when the server
                  // reports it as transmitted.
                  queryResult = queryResult.Where(c => c.TRANSMITIDO == true &&
                                                                      c.FECHADO == true &&
                                                                      c.NFCE_TRANSMITIDA == false && c.MODO_TRABALHO == "NFC-e");
              }
              var lstVendas = queryResult;

              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              int vNum = 0;
              foreach (var vVenda in lstVendas)
              {
                  vNum++;
                  ExibeTexto(AActivity, ATxtStatus, "Atualizando Vendas NFC-e " + (lstVendas.Count()).ToString() + "..." + vNum.ToString());

                  // Each sale goes through the whole polling cycle before the next starts, so the
                  // total time grows with the number of pending sales times the configured
                  // attempts.
                  await AtualizaInformacoesNFCe(AActivity, ASQLiteConnection, vVenda.EMPRESA_ID, vVenda.VENDAS_ID, vVenda.DATA_EMISSAO);
              }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              ExibeTexto(AActivity, ATxtStatus, "Vendas NFC-e concluídas");

              return true;
          }
          catch (Exception ex)
          {
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "NFC-e Error - " + ex.Message);

              return false;
          }
      }
    #endregion

      #region Ordem de Serviço
    /// <summary>
    /// Replaces ORDEM_SERVICO with every service order returned by GetOrdemServicoAsync, which
    /// takes no device or mode filter. It uses the same single transaction, delete then insert, as
    /// the other full downloads.
    /// </summary>
    public async Task<Boolean> SincronizaOrdemServico(Activity AActivity, TextView ATxtStatus = null)
      {
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity, "Sincronizando Ordens de serviços.\nPor favor, aguarde...");

          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          try
          {
          //Cria conexão
          var dataService = new OrdemServicoDataService();
          var lstOrdemServico = await dataService.GetOrdemServicoAsync();


          _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ASQLiteConnection.BeginTransaction();

              // Clearing inside the transaction means a failed insert restores the previous orders
              // instead of leaving the table empty.
              ExcluiOrdensDeServico(ASQLiteConnection);

              int vNum = 0;
              foreach (var vOrdemServico in lstOrdemServico)
              {
                  vNum++;
                  ExibeTexto(AActivity, ATxtStatus, "Ordens de Serviços " + (lstOrdemServico.Count).ToString() + "..." + vNum.ToString());

                 _DradaRexDBTables.ORDEM_SERVICO vRegistro = new _DradaRexDBTables.ORDEM_SERVICO()
                  { 
                      OS_ID = vOrdemServico.OsId, 
                      SUPERVISOR = vOrdemServico.Supervisor, 
                      VENDEDOR = vOrdemServico.Vendedor, 
                      USUARIO = vOrdemServico.Usuario, 
                      TECNICO = vOrdemServico.Tecnico, 
                      TECNICO_ID = vOrdemServico.TecnicoId,
                      CLIENTE_BAIRRO = vOrdemServico.ClienteBairro,
                      CLIENTE_CELULAR = vOrdemServico.ClienteCelular,
                      CLIENTE_CIDADE_NOME = vOrdemServico.ClienteCidadeNome,
                      CLIENTE_CIDADE_UF = vOrdemServico.ClienteCidadeUf,
                      CLIENTE_CONTATO = vOrdemServico.ClienteContato,
                      CLIENTE_ENDERECO = vOrdemServico.ClienteEndereco,
                      CLIENTE_FONE = vOrdemServico.ClienteFone,
                      CLIENTE_NOME_RAZAO = vOrdemServico.ClienteNomeRazao,
                      CLIENTE_NUMERO = vOrdemServico.ClienteNumero,
                      DATA = vOrdemServico.Data,
                      DATA_ENTRADA = vOrdemServico.DataEntrada,
                      EQUIPAMENTO_PROBLEMA_RECLAMADO = vOrdemServico.EquipamentoProblemaReclamado,
                      EQUIPAMENTO_SERVICO_REALIZADO = vOrdemServico.EquipamentoServicoRealizado,
                      ULTIMO_STATUS = vOrdemServico.UltimoStatus,
                      VALOR_PECAS = vOrdemServico.ValorPecas,
                      VALOR_SERVICO = vOrdemServico.ValorServico,
                      VALOR_TOTAL = vOrdemServico.ValorTotal                      
                  };

                  ASQLiteConnection.Insert(vRegistro);
              }

              ASQLiteConnection.Commit();

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              ExibeTexto(AActivity, ATxtStatus, "Ordens de Serviços concluídas");

              
              return true;
          }
          catch (Exception ex)
          {
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);
                
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "Error - "+ ex.Message);

              return false;                   
          }
      }
      

      private void ExcluiOrdensDeServico(SQLiteConnection ASQLiteConnection)
      {
          StringBuilder vSql = new StringBuilder();
          vSql.AppendLine(" DELETE FROM ORDEM_SERVICO ");


          ASQLiteConnection.CreateCommand(vSql.ToString()).ExecuteNonQuery();
      }
    #endregion

    #region Protocolo de Ordem de Serviço

      /// <summary>
      /// Uploads the service-order protocols not yet transmitted, including their signature and
      /// photo fields, one at a time. AOSId above 0 limits it to one order. Each protocol gets its
      /// own transaction, so a refused or failed one does not undo those already sent.
      /// </summary>
      public async Task<Boolean> SincronizaOrdemServicoProcolo( Activity AActivity, TextView ATxtStatus = null, Int64 AOSId = 0)
      {
          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity, "Sincronizando Protocolos das ordens de serviços.\nPor favor, aguarde...");
          
          try
          {
              //Cria conexão
              var dataService = new OrdemServicoDataService();

              // A deferred query; it is enumerated by the loop and counted again on each pass for
              // the progress text.
              var queryResult = ASQLiteConnection.Table<_DradaRexDBTables.ORDEM_SERVICO_PROTOCOLOS>();
              if (AOSId > 0)
              {
                  queryResult = queryResult.Where(c => c.TRANSMITIDO == false && c.OS_ID == AOSId);
              }
              else
              {
                  queryResult = queryResult.Where(c => c.TRANSMITIDO == false);
              }
              var lstOrdemServicoProtocolo = queryResult;

              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              int vNum = 0;
              foreach (var vOrdemServicoProcolo in lstOrdemServicoProtocolo)
              {
                  // Opened per protocol and closed below by a commit on success or a rollback on
                  // refusal. Protocols the server refuses stay TRANSMITIDO = 0 for the next run.
                  ASQLiteConnection.BeginTransaction();
                  vNum++;
                  ExibeTexto(AActivity, ATxtStatus, "Protocolos " + (lstOrdemServicoProtocolo.Count()).ToString() + "..." + vNum.ToString());

                  var vProtocolo = new OrdemServicoProtocolo()
                  {
                      FOSId = vOrdemServicoProcolo.OS_ID,
                      FDataInicio = vOrdemServicoProcolo.INI_DATA_HORA,
                      FDataFim = vOrdemServicoProcolo.FIM_DATA_HORA,
                      FLatitude = vOrdemServicoProcolo.LATITUDE,
                      FLongitude = vOrdemServicoProcolo.LONGITUDE,
                      FObservacao = vOrdemServicoProcolo.OBS,
                      FAssinaturaDigital = vOrdemServicoProcolo.ASSINA_DIGITAL,
                      FFoto = vOrdemServicoProcolo.FOTO
                  };

                  // The transmitted flag is written only after the server accepts the post. A post
                  // that throws lands in the outer catch, which rolls back this protocol's
                  // transaction and stops the loop.
                  if (await dataService.AddProtocolo(vProtocolo))
                  {
                      SetaOrdemServicoProcoloTransmitida(ASQLiteConnection, vOrdemServicoProcolo.REGISTRO_ID);
                      ASQLiteConnection.Commit();
                  }
                  else
                      ASQLiteConnection.Rollback();

              }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "Protocolos enviados com sucesso!");
              
              return true;
          }
          catch (Exception ex)
          {
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);
                
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "Error - "+ ex.Message);

              return false;                   
          }
      }


      private void SetaOrdemServicoProcoloTransmitida(SQLiteConnection ASQLiteConnection, Int64 ARegistroID)
      {
          ASQLiteConnection.CreateCommand("UPDATE ORDEM_SERVICO_PROTOCOLOS SET TRANSMITIDO = 1 WHERE REGISTRO_ID = " + ARegistroID.ToString()).ExecuteNonQuery();
      }
    #endregion


      #region Nota Fiscal Saída (Envio de Remessa)
    /// <summary>
    /// Fetches the shipping note issued to this device serial and stores it, with its items, in
    /// NOTA_FISCAL_SAIDA and NOTA_FISCAL_SAIDA_ITENS. Only the note with the same NF_ID is
    /// replaced; other notes already stored are kept. A null reply writes nothing and still returns
    /// true.
    /// </summary>
    public async Task<Boolean> SincronizaNotaFiscalSaida(Activity AActivity, TextView ATxtStatus = null)
      {
          var dialog = _Utils.Loading.ProgressDialogWaitMsgShow(AActivity, "Sincronizando nota fiscal de remessa.\nPor favor, aguarde...");
          var ASQLiteConnection = _DradaRexDB.ConectaBancoSqlite();
          try
          {

          //Cria conexão
          var dataService = new NotaFiscalSaidaDataService();
          var objNF = await dataService.GetNotaFiscalSaidaAsync(_PropriedadesGlobais.FSerieDispositivo);

          _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ASQLiteConnection.BeginTransaction();
              
              // The null-conditional makes a missing note print no ID. A note with ID 15 shows
              // "Nota fiscal de Remessa15", with no space before the number.
              ExibeTexto(AActivity, ATxtStatus, "Nota fiscal de Remessa" + objNF?.NF_Id.ToString());
              // With no note, the transaction is left without a commit or rollback before the
              // connection is closed.
              if( objNF != null)
              {
                  ExcluiNotaFiscalSaida(ASQLiteConnection, objNF.NF_Id);

                  _DradaRexDBTables.NOTA_FISCAL_SAIDA vNFS = new _DradaRexDBTables.NOTA_FISCAL_SAIDA();
                  vNFS.NF_ID = objNF.NF_Id;
                  vNFS.NUMERO = objNF.Numero;
                  vNFS.SERIE = objNF.Serie;
                  vNFS.CHAVE = objNF.Chave;
                  ASQLiteConnection.Insert(vNFS);

                  // Every item is inserted under the header's NF_ID, inside the same transaction
                  // as the header, so the commit stores the note and its items together.
                  foreach( var objItemNF in objNF.Itens)
                  {
                      _DradaRexDBTables.NOTA_FISCAL_SAIDA_ITENS vNFE = new _DradaRexDBTables.NOTA_FISCAL_SAIDA_ITENS();

                      vNFE.NF_ID = objNF.NF_Id;
                      vNFE.ESTOQUE_ID = objItemNF.EstoqueID;
                      vNFE.CODIGO = objItemNF.Codigo;
                      vNFE.CODIGO_BARRAS = objItemNF.CodigoBarras;
                      vNFE.DESCRICAO = objItemNF.Descricao;
                      vNFE.QUANTIDADE = objItemNF.Quantidade;
                      vNFE.VALOR_UNITARIO = objItemNF.ValorUnitario;
                      vNFE.VALOR_TOTAL_PRODUTO = objItemNF.ValorTotalProduto;
                      vNFE.VALOR_DESCONTO = objItemNF.ValorDesconto;
                      vNFE.VALOR_OUTRAS = objItemNF.ValorOutras;
                      vNFE.VALOR_IPI = objItemNF.ValorIPI;

                      ASQLiteConnection.Insert(vNFE);
                  }

                  ASQLiteConnection.Commit();
              }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);

              ExibeTexto(AActivity, ATxtStatus, "Nota fiscal de Remessa ID: " + objNF?.NF_Id.ToString());

              return true;
          }
          catch (Exception ex)
          {
              try { ASQLiteConnection.Rollback(); } catch { }

              _DradaRexDB.DesconectaBancoSqLite(ASQLiteConnection);
                
              _Utils.Loading.ProgressDialogWaitMsgClose(dialog);

              ExibeTexto(AActivity, ATxtStatus, "Nota fiscal de Remessa Error - " + ex.Message);
                  
              return false;                   
          }
      }

      /// <summary>
      /// Deletes one note by ID, items before header, reusing one command object by changing its
      /// text. For example, ID 9 removes the NOTA_FISCAL_SAIDA_ITENS and NOTA_FISCAL_SAIDA rows
      /// with NF_ID = 9.
      /// </summary>
      private void ExcluiNotaFiscalSaida(SQLiteConnection ASQLiteConnection, int ANF_Id)
      {
          var vQuery = ASQLiteConnection.CreateCommand("DELETE FROM NOTA_FISCAL_SAIDA_ITENS WHERE NF_ID = " + ANF_Id.ToString());
          vQuery.ExecuteNonQuery();

          // The same command runs again with the header delete; the items were removed first, so
          // no item rows are left pointing at a missing header.
          vQuery.CommandText = "DELETE FROM NOTA_FISCAL_SAIDA WHERE NF_ID = " + ANF_Id.ToString();
          vQuery.ExecuteNonQuery();

      }
    #endregion
  }
}
