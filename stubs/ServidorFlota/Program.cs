namespace ServidorFlota { static class Program { static void Main(string[] args) { } } }
