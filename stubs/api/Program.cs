// Stand-in for the application's API server (the address in `apibase`) and for its sign-in:
// not the real server. It keeps its records in memory, seeded from data.json beside it, and
// computes every answer from those records and the request.
using System.Data;
using System.Globalization;
using System.Text.Json.Nodes;
using MiniExcel = MiniExcelLibs.MiniExcel;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddCors(options => options.AddDefaultPolicy(policy => policy.AllowAnyOrigin().AllowAnyHeader().AllowAnyMethod()));
var app = builder.Build();
app.UseCors();

var data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json"))).AsObject();
JsonArray Table(string name) => data[name].AsArray();
bool Same(JsonNode node, object value) => node?.ToString() == value?.ToString();
JsonNode Find(string table, string key, object id) => Table(table).FirstOrDefault(r => Same(r[key], id));
int NextId(IEnumerable<JsonNode> rows, string key) => rows.Select(r => (int)Number(r[key])).DefaultIfEmpty(0).Max() + 1;
string Text(object value) => value is DateTime date ? date.ToString("yyyy-MM-dd") : Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
decimal Number(object value) => decimal.TryParse(Text(value), NumberStyles.Any, CultureInfo.InvariantCulture, out var number) ? number : 0;
// The payments saved against a record: their amounts where `key` names it.
decimal Paid(string key, object id) => Table("payments").Where(p => Same(p[key], id)).Sum(p => Number(p["amount"]));
// Adds the record, with the next id when it has none.
JsonNode Add(string table, string key, JsonNode record)
{
    if (Text(record[key]) == "") record[key] = NextId(Table(table), key);
    Table(table).Add(record);
    return record;
}

// Adds the record, or puts it in the place of the saved one with its id.
JsonNode Save(string table, string key, JsonNode record)
{
    var saved = Find(table, key, record[key]);
    if (saved == null) return Add(table, key, record);
    Table(table)[Table(table).IndexOf(saved)] = record;
    return record;
}

JsonNode ForwardView(JsonNode forward)
{
    var view = forward.DeepClone();
    view["bankName"] = Find("banks", "bankId", forward["bankId"])?["bankName"]?.DeepClone();
    decimal paid = 0;
    foreach (var item in view["items"].AsArray())
    {
        var itemPaid = Paid("forwardItemId", item["forwardItemId"]);
        item["outstandingValue"] = Number(item["amount"]) - itemPaid;
        paid += itemPaid;
    }
    view["outstandingValue"] = Number(forward["amount"]) - paid;
    return view;
}

JsonNode BorrowingView(JsonNode borrowing)
{
    var view = borrowing.DeepClone();
    var id = borrowing["borrowingId"];
    var repaid = Table("payments").Where(p => Same(p["refType"], 3) && Same(p["refId"], id)).Sum(p => Number(p["amount"]));
    view["outstandingValue"] = Number(borrowing["amount"]) - Paid("borrowingId", id) - repaid;
    return view;
}
IEnumerable<JsonNode> Borrowings(string companyid, Func<JsonNode, bool> filter) =>
    Table("borrowings").Where(b => Same(b["companyGuid"], companyid) && filter(b)).Select(BorrowingView);

// Excel columns of the forward and forward item templates and uploads (DTable 4, 5 and 6, 7).
const int ForwardUpdate = 5, ForwardItem = 6, ForwardItemUpdate = 7;
string[] forwardColumns = { "ContractNo", "ContractType", "Bank", "Currency", "Amount", "DealDate", "DeliveryStartDate", "DeliveryEndDate", "Rate" };
string[] itemColumns = { "ContractNo", "ItemNo", "Amount", "NetRate", "DeliveryStartDate", "DeliveryEndDate" };
string[] numberColumns = { "ContractType", "Amount", "Rate", "NetRate" };
void Apply(JsonNode target, IDictionary<string, object> row, object companyGuid)
{
    foreach (var (column, value) in row.Where(c => Text(c.Value) != ""))
    {
        if (column == "Bank")
            target["bankId"] = Table("banks").FirstOrDefault(b => Same(b["companyGuid"], companyGuid) && Same(b["bankName"], value))?["bankId"]?.DeepClone();
        else if (column != "ContractNo" || target["items"] != null)
            target[char.ToLower(column[0]) + column[1..]] = numberColumns.Contains(column) ? JsonValue.Create(Number(value)) : Text(value);
    }
}

app.MapGet("/account/getuseraccess", () => data["userAccess"]);

app.MapGet("/transaction/getcompanylist", () => Table("companies"));

app.MapGet("/transaction/getforwardlist/{forwardtype}", (string forwardtype, string companyid) =>
    Table("forwards").Where(f => Same(f["forwardType"], forwardtype) && (string.IsNullOrEmpty(companyid) || Same(f["companyGuid"], companyid))).Select(ForwardView));

app.MapPost("/transaction/saveforward", (JsonObject forward) =>
{
    forward["items"] = new JsonArray();
    return Add("forwards", "forwardId", forward);
});

app.MapGet("/transaction/getbanklist/{companyid}", (string companyid) => Table("banks").Where(b => Same(b["companyGuid"], companyid)));

app.MapGet("/transaction/downloadtemplate/{dtable}/{forwardtype}", (int dtable, int forwardtype) =>
{
    var table = new DataTable();
    foreach (var column in dtable >= ForwardItem ? itemColumns : forwardColumns) table.Columns.Add(column);
    var stream = new MemoryStream();
    MiniExcel.SaveAs(stream, table);
    stream.Position = 0;
    var name = (forwardtype == 2 ? "Option" : "Forward") + (dtable >= ForwardItem ? "Item" : "") + (dtable == ForwardUpdate || dtable == ForwardItemUpdate ? "Update" : "New");
    return Results.File(stream, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", name + ".xlsx");
});

// New rows create forwards (for the company chosen) or items; Update rows change the forward with
// that contract no, or its item with that item no.
app.MapPost("/transaction/uploadexcel/{dtable}/{forwardtype}", async (int dtable, int forwardtype, string companyid, HttpRequest request) =>
{
    if (dtable < ForwardUpdate && string.IsNullOrEmpty(companyid)) return Results.BadRequest("Choose a company for new forwards.");
    var stream = new MemoryStream();
    await (await request.ReadFormAsync()).Files[0].CopyToAsync(stream);
    stream.Position = 0;
    var count = 0;
    foreach (IDictionary<string, object> row in MiniExcel.Query(stream, useHeaderRow: true))
    {
        if (row.All(c => Text(c.Value) == "")) continue;
        var forward = Table("forwards").FirstOrDefault(f => Same(f["forwardType"], forwardtype) && Same(f["contractNo"], Text(row["ContractNo"])));
        var item = forward?["items"].AsArray().FirstOrDefault(i => row.TryGetValue("ItemNo", out var itemNo) && Same(i["itemNo"], Text(itemNo)));
        JsonNode target = dtable switch
        {
            ForwardUpdate => forward,
            ForwardItem when forward != null => new JsonObject { ["forwardItemId"] = NextId(Table("forwards").SelectMany(f => f["items"].AsArray()), "forwardItemId") },
            ForwardItemUpdate => item,
            ForwardItem => null,
            _ => Add("forwards", "forwardId", new JsonObject { ["companyGuid"] = companyid, ["forwardType"] = forwardtype, ["items"] = new JsonArray() })
        };
        if (target == null) continue;
        if (dtable == ForwardItem) forward["items"].AsArray().Add(target);
        Apply(target, row, forward?["companyGuid"] ?? companyid);
        count++;
    }
    return Results.Ok(new { count });
});

app.MapGet("/transaction/getremittancepaymentlist/{reftype}/{refid}", (string reftype, string refid) =>
    Table("payments").Where(p => Same(p["refType"], reftype) && Same(p["refId"], refid)).Select(p =>
    {
        var view = p.DeepClone();
        view["bankName"] = Find("banks", "bankId", p["bankId"])?["bankName"]?.DeepClone();
        return view;
    }));

app.MapGet("/transaction/getremittancepayment/{id}", (string id) => Find("payments", "remittancePaymentId", id));

app.MapPost("/transaction/saveremittancepayment", (JsonObject payment) => Save("payments", "remittancePaymentId", payment));

app.MapGet("/transaction/getforwarditemlist/{companyid}/{contracttype}", (string companyid, string contracttype) =>
    Table("forwards").Where(f => Same(f["companyGuid"], companyid) && Same(f["contractType"], contracttype)).Select(ForwardView)
        .SelectMany(f => f["items"].AsArray().Select(i =>
        {
            var item = i.DeepClone();
            item["contractNo"] = f["contractNo"].DeepClone();
            item["hedgeCurrency"] = f["currency"].DeepClone();
            return item;
        })));

// PCINR borrowings open on the date.
app.MapGet("/transaction/getborrowinglist/{companyid}/{contracttype}/{date}", (string companyid, string contracttype, string date) =>
    Borrowings(companyid, b => Same(b["borrowingType"], 7) && Same(b["contractType"], contracttype)
        && string.CompareOrdinal(Text(b["disbursementDate"]), date) <= 0 && string.CompareOrdinal(Text(b["dueEndDate"]), date) >= 0));

// Borrowings of the type (and of the transaction type, unless None) with an outstanding value.
app.MapGet("/transaction/getborrowinglistforoutstanding/{companyid}/{transactiontype}/{borrowingtype}", (string companyid, string transactiontype, string borrowingtype) =>
    Borrowings(companyid, b => Same(b["borrowingType"], borrowingtype) && (transactiontype == "0" || Same(b["contractType"], transactiontype)))
        .Where(b => Number(b["outstandingValue"]) > 0));

app.MapGet("/transaction/getborrowing/{id}", (string id) => BorrowingView(Find("borrowings", "borrowingId", id)));

app.MapGet("/transaction/geteefclist/{companyid}", (string companyid) => Table("eefcAccounts").Where(e => Same(e["companyGuid"], companyid)));

app.MapGet("/transaction/getadvancelist/{companyid}", (string companyid) => Table("advances").Where(a => Same(a["companyGuid"], companyid)));

// The EDC premium is the currency's premium a month times the months (a part month counted whole)
// from today to maturity.
app.MapGet("/forex/calcedcpremuim/{hedgecurrency}/{contracttype}/{maturitydate}", (string hedgecurrency, int contracttype, DateTime maturitydate) =>
{
    var rate = data["edcRates"][hedgecurrency];
    if (rate == null) return Results.NotFound();
    var months = Math.Max(0, Math.Ceiling((maturitydate - DateTime.Today).TotalDays / 30));
    return Results.Ok(new { edcPremium = Number(rate["premiumPerMonth"]) * (decimal)months, cashSpot = Number(rate["cashSpot"]), spotRate = Number(rate["spotRate"]) });
});

app.MapGet("/transaction/getorder/{orderid}", (string orderid) => Find("orders", "orderId", orderid));

app.MapGet("/transaction/getinvoice/{invoiceid}", (string invoiceid) => Find("invoices", "invoiceId", invoiceid));

app.MapPost("/transaction/saveinvoice", (JsonObject invoice) => Save("invoices", "invoiceId", invoice));

app.MapGet("/admin/getmarketinguser/{guid}", (string guid) => Find("marketingUsers", "marketingUserGuid", guid));

app.MapPost("/admin/savemarketinguser", (JsonObject user) =>
{
    if (Text(user["marketingUserGuid"]) == "") user["marketingUserGuid"] = Guid.NewGuid().ToString();
    return Save("marketingUsers", "marketingUserGuid", user);
});

app.Run();
