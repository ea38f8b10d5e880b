// Stand-in for the CoreWebAPI1 server: serves the users in the JSON file named by the first argument.
var app = WebApplication.Create();
app.MapGet("/CoreWebAPI1/api/user", () => Results.Text(File.ReadAllText(args[0]), "application/json"));
app.Run("http://localhost");
