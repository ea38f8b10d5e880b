using MyModels;
using System;
using System.Net.Http;
namespace ConsoleApp1
{
    class Program
    {
        static HttpClient client = new HttpClient();
        const string URL = "http://localhost/CoreWebAPI1/api/"; //Bashëlidhë me serverin
        const string DATA = "{\"object\":{\"name\":\"Name\"}}";  //bashëlidhje me të dhënat
        static void Main(string[] args)
        {
            //  Request : GetAllUsers
            HttpClient KlientiHTTP = new HttpClient();//krijim të objektit të kërkesës
            // The request path is appended to URL, so URL must keep its trailing slash; without it
            // "api" and "user" would run together.
            var Kerkesa = KlientiHTTP.GetAsync(URL + "user");  //UWAGA. Rruga është relative me URL-en bazë
            // Blocking waits keep Main synchronous; a failed request rethrows here as an
            // AggregateException.
            Kerkesa.Wait();
            HttpResponseMessage Rezultati = Kerkesa.Result;
            if (Rezultati.IsSuccessStatusCode) //Kontrollohet nëse kodi i statusit është 200-299
            {
                var FunksioniLexo = Rezultati.Content.ReadAsAsync<User[]>();//Lexon të dhënat direkt në formatin ose lloj të dhënat
                FunksioniLexo.Wait(); //Priti derisa FunksioniLexo të përfundojë
                // A JSON null body yields a null array, read as no users.
                User[] users = FunksioniLexo.Result;//Merre të dhënat në një array për tu afishuar më vonë
                foreach (var user in users ?? new User[0])
                {
                    Console.WriteLine(user.LastName);
                }
            }
            // Keeps the console open until Enter is pressed.
            Console.ReadLine();
        }
    }
}
