// Transaction pages: forwards and options, remittances and payments, borrowings and invoices.

function onLoadForwards(forwardtype) {
    loadDataTable(function () {
        return String.format("{0}transaction/getforwardlist/{1}?companyid={2}", apibase, forwardtype, toEmpty($("#cmbCompany").val()));
    }, [
        { title: "Contract No", data: "contractNo" },
        { title: "Bank", data: "bankName" },
        { title: "Currency", data: "currency" },
        { title: "Amount", data: "amount" },
        { title: "Deal Date", data: "dealDate", render: toDate },
        { title: "Delivery Start Date", data: "deliveryStartDate", render: toDate },
        { title: "Delivery End Date", data: "deliveryEndDate", render: toDate },
        { title: "Rate", data: "rate" },
        { title: "Outstanding Value", data: "outstandingValue" }
    ]);
}

// A click on a forward's row opens, or closes again, a child row listing its items.
function onTriggerForwardDetail() {
    $("#tbl-main tbody").on("click", "tr", function () {
        var row = $("#tbl-main").DataTable().row(this);
        if (row.index() === undefined) {
            return;
        }
        if (row.child.isShown()) {
            row.child.hide();
            return;
        }
        var rows = _.map(row.data().items, function (item) {
            return String.format("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td></tr>",
                _.escape(item.itemNo), item.amount, item.netRate, toDate(item.deliveryStartDate), toDate(item.deliveryEndDate), item.outstandingValue);
        });
        row.child("<table class='table table-sm forward-items'><tr><th>Item No</th><th>Amount</th><th>Net Rate</th>" +
            "<th>Delivery Start Date</th><th>Delivery End Date</th><th>Outstanding Value</th></tr>" + rows.join("") + "</table>").show();
    });
}

function onEditForwardClick() {
    var forwardtype = parseInt(getParameterByName("forwardtype"));
    openDialog(String.format("/transaction/editforward?forwardtype={0}&companyid={1}", forwardtype, toEmpty($("#cmbCompany").val())),
        "Add " + getEnumString(ForwardType, forwardtype), {});
}

function onEditForwardLoad(forwardtype, companyid) {
    $("#lblTitle").text("Add " + getEnumString(ForwardType, forwardtype));
    var cmb = $("#cmbCompany");
    cmb.on("change", function () { onGetBankList(this.value); });
    $.ajax({
        type: "GET",
        url: apibase + "transaction/getcompanylist",
        dataType: "json",
        success: function (data) {
            $.each(data, function (key, value) {
                cmb.append($("<option></option>").val(value.companyGuid).text(value.companyName));
            });
            cmb.val(companyid).trigger("change");
        },
        error: onAjaxError
    });
    onSubmitForm("#frmEditForward", "transaction/saveforward", function () {
        return {
            companyGuid: cmb.val(),
            forwardType: forwardtype,
            contractNo: $("#txtContractNo").val(),
            contractType: parseInt($("#cmbContractType").val()),
            bankId: parseInt($("#cmbBank").val()),
            currency: $("#cmbCurrency").val(),
            dealDate: $("#txtDealDate").val(),
            deliveryStartDate: $("#txtDeliveryStartDate").val(),
            deliveryEndDate: $("#txtDeliveryEndDate").val(),
            amount: parseDecimal($("#txtAmount").val()),
            rate: parseDecimal($("#txtRate").val())
        };
    });
}

// The company's banks into #cmbBank, after its placeholder, with bankid chosen when given.
function onGetBankList(companyid, bankid) {
    var cmb = $("#cmbBank");
    cmb.find("option:gt(0)").remove();
    if (_.isEmpty(companyid)) {
        return;
    }
    $.ajax({
        type: "GET",
        url: apibase + "transaction/getbanklist/" + companyid,
        dataType: "json",
        success: function (data) {
            $.each(data, function (key, value) {
                cmb.append($("<option></option>").val(value.bankId).text(value.bankName));
            });
            if (bankid) {
                cmb.val(bankid);
            }
        },
        error: onAjaxError
    });
}

function onDownloadTemplateFile(dtable, forwardtype) {
    window.location.href = String.format("{0}transaction/downloadtemplate/{1}/{2}", apibase, dtable, forwardtype);
}

// Uploads the .xlsx chosen in the input for the company chosen; the list then reloads and the
// input is cleared, so that the same file can be chosen again.
function onFileSelected(dtable, forwardtype, inputid) {
    var input = document.getElementById(inputid || "fileExcelUpload");
    if (input.files.length === 0) {
        return;
    }
    var formData = new FormData();
    formData.append("file", input.files[0]);
    showBusy();
    $.ajax({
        type: "POST",
        url: String.format("{0}transaction/uploadexcel/{1}/{2}?companyid={3}", apibase, dtable, forwardtype, toEmpty($("#cmbCompany").val())),
        data: formData,
        processData: false,
        contentType: false,
        dataType: "json",
        success: function (data) {
            hideBusy();
            input.value = "";
            onReloadDataTable();
            alert(String.format("{0} rows saved.", data.count));
        },
        error: onAjaxError
    });
}
