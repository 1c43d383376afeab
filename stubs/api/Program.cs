// Stand-in for the application's API server (the address in `apibase`) and for its sign-in:
// not the real server. It keeps its records in memory, seeded from data.json beside it, and
// computes every answer from those records and the request.
using System.Text.Json.Nodes;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddCors(options => options.AddDefaultPolicy(policy => policy.AllowAnyOrigin().AllowAnyHeader().AllowAnyMethod()));
var app = builder.Build();
app.UseCors();

var data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json"))).AsObject();
JsonArray Table(string name) => data[name].AsArray();

app.MapGet("/account/getuseraccess", () => data["userAccess"]);

app.MapGet("/transaction/getcompanylist", () => Table("companies"));

app.Run();
