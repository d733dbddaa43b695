/*
 * Declares the printing actions an implementing class exposes, shaped as click handlers: loading a
 * model, checking printer status, and printing text, an image, a barcode, or everything.
 */
namespace MelneVan.Resources.impressao.cyvinix
{
    public interface IImpressao
    {
        public string iniLoadModelo();
        public void BtnStatusImpressora_Click();
        public void BtnImprimirMensagem_Click(string mensagem, string alinhamento, bool btnNegrito, bool btnItalico, bool btnSublinhado, string fonte, int tamanho);
        public void BtnImprimirImagem_Click();
        public void BtnImprimirBarCode_Click(string mensagem, int height, int width, string barCode);
        public void BtnImprimirTodasFunc_Click();
    }
}
