// The back office's stand-in: `dotnet run --project stubs/server -- --urls http://127.0.0.1:5080 [--data FILE]`.
namespace Server
{
    public static class Program
    {
        public static void Main(string[] args) => Servidor.Criar(args).Run();
    }
}
