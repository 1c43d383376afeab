// Helpers shared by every page: enumerations, formatting, page access, errors, dialogs and dates.

var Module = { Transaction: 1 };

var DTable = { Order: 1, Invoice: 2, Borrowing: 3, Forward: 4, ForwardUpdate: 5, ForwardItem: 6, ForwardItemUpdate: 7 };

var ContractType = { Exports: 1, Imports: 2, Cash: 3 };

var TransactionType = {
    None: 0, Spot: 1, Forward: 2, Factoring: 3, PCFC: 4, PSFC: 5, PSINR: 6, PCINR: 7, FCTL: 8, BC: 9, SC: 10,
    EEFC_AC: 11, Advance: 12, Bank_AC: 25, Other: 50
};

var ForwardType = { Forward: 1, Option: 2 };

// Height of the list table's scroll area, set by a page before it loads its list.
var dtblheight;

String.format = function (format) {
    var args = arguments;
    return format.replace(/\{(\d+)\}/g, function (match, index) {
        var value = args[parseInt(index) + 1];
        return value === undefined ? match : value;
    });
};

function getParameterByName(name) {
    return new URLSearchParams(window.location.search).get(name);
}

function getEnumString(enumeration, value) {
    return _.findKey(enumeration, function (member) { return member == value; });
}

function validatePageAccess(module) {
    validateUserAccess(function (access) { return _.includes(access.modules, module); });
}

// Sends a user whose access (account/getuseraccess) is not allowed(access) to the 401 page.
function validateUserAccess(allowed) {
    $.ajax({
        type: "GET",
        url: apibase + "account/getuseraccess",
        dataType: "json",
        success: function (data) {
            if (!allowed(data)) {
                window.location.href = "/error/error_401";
            }
        },
        error: onAjaxError
    });
}

function showBusy() {
    $("#div-loader").show();
}

function hideBusy() {
    $("#div-loader").hide();
    $("#div-init").removeClass("hide");
}

function onAjaxError(xhr) {
    var status = _.includes([400, 401, 404], xhr.status) ? xhr.status : 500;
    window.location.href = "/error/error_" + status;
}

// Opens url in an iframe inside a jQuery UI dialog whose element carries data, so the page
// inside reads it with parent.$('.ui-dialog-content').dialog().data(name).
function openDialog(url, title, data) {
    var div = $("<div></div>").data(data || {});
    div.dialog({
        title: title,
        modal: true,
        width: Math.min($(window).width() - 20, 1100),
        height: $(window).height() - 20,
        close: function () { div.dialog("destroy").remove(); }
    });
    $("<iframe frameborder='0' style='width:100%;height:100%;'></iframe>").attr("src", url).appendTo(div);
    return div;
}

// The dialog that this page is shown in: an empty set when it is not in one.
function getOwnDialog() {
    return window.frameElement ? parent.$(window.frameElement).closest(".ui-dialog-content") : $();
}

function onCloseDialog() {
    getOwnDialog().dialog("close");
}

function resetDialogHeight(height) {
    var dialog = getOwnDialog();
    if (dialog.length > 0) {
        dialog.dialog("option", "height", Math.min(height + 80, parent.innerHeight - 20));
    }
}

function getCalendarFormat() {
    return "Y-m-d";
}

// The date days after today, or after the date from (yyyy-mm-dd) when given.
function addDaysToDate(days, from) {
    var date = from ? new Date(from + "T00:00:00") : new Date();
    date.setDate(date.getDate() + days);
    return [date.getFullYear(), _.padStart(date.getMonth() + 1, 2, "0"), _.padStart(date.getDate(), 2, "0")].join("-");
}

function toDate(value) {
    return toEmpty(value).substring(0, 10);
}

function toEmpty(value) {
    return value === undefined || value === null ? "" : String(value);
}

function parseDecimal(value) {
    var number = parseFloat(toEmpty(value).replace(/,/g, ""));
    return isNaN(number) ? 0 : number;
}

function onReloadDataTable() {
    if ($.fn.dataTable.isDataTable("#tbl-main")) {
        $("#tbl-main").DataTable().ajax.reload();
    }
}

function setEditableDropdown(cmb) {
    $(cmb).select2({ width: "100%" });
}

// The list of every list page: #tbl-main filled from url (or url()) on each load and reload,
// searched from #txtDTSearch / #btnDTSearch, dtblheight high when a page sets it.
function loadDataTable(url, columns) {
    var options = {
        ajax: function (data, callback) {
            $.ajax({
                type: "GET",
                url: _.isFunction(url) ? url() : url,
                dataType: "json",
                success: function (rows) {
                    hideBusy();
                    callback({ data: rows });
                },
                error: onAjaxError
            });
        },
        columns: columns,
        dom: "rtip",
        order: []
    };
    if (dtblheight) {
        options.scrollY = dtblheight;
    }
    var table = $("#tbl-main").DataTable(options);
    $("#btnDTSearch").on("click", function () { table.search($("#txtDTSearch").val()).draw(); });
    $("#txtDTSearch").on("keyup", function (e) {
        if (e.key === "Enter") {
            $("#btnDTSearch").trigger("click");
        }
    });
    return table;
}

// The save of every form: on submit, the visible fields with the required attribute must be
// filled; then getData() is posted as JSON to url, the opener's list reloads and the dialog closes.
function onSubmitForm(form, url, getData) {
    $(form).on("submit", function (e) {
        e.preventDefault();
        var empty = $(form).find("[required]").removeClass("is-invalid").filter(":visible").filter(function () {
            return _.isEmpty($(this).val());
        });
        if (empty.addClass("is-invalid").length > 0) {
            return;
        }
        showBusy();
        $.ajax({
            type: "POST",
            url: apibase + url,
            contentType: "application/json; charset=utf-8",
            data: JSON.stringify(getData()),
            dataType: "json",
            success: function () {
                hideBusy();
                if (window.frameElement && parent.onReloadDataTable) {
                    parent.onReloadDataTable();
                }
                onCloseDialog();
            },
            error: onAjaxError
        });
    });
}
