// Admin pages: the admin check and the marketing user dialog.

function validateAdminUser() {
    validateUserAccess(function (access) { return access.isAdmin; });
}

function onEditMarketingUserLoad(marketingUserGuid) {
    var fields = { title: "#txtTitle", jobTitle: "#txtJobTitle", firstName: "#txtFirstName", lastName: "#txtLastName", emailId: "#txtEmailId",
        contactNo: "#txtContactNo", mobileNumber: "#txtMobileNumber", faxNumber: "#txtFaxNumber", remarks: "#txtRemarks" };

    if (!_.isEmpty(marketingUserGuid)) {
        $.ajax({
            type: "GET",
            url: apibase + "admin/getmarketinguser/" + marketingUserGuid,
            dataType: "json",
            success: function (data) {
                _.each(fields, function (selector, field) { $(selector).val(data[field]); });
            },
            error: onAjaxError
        });
    }

    onSubmitForm("#frmEditMarketingUser", "admin/savemarketinguser", function () {
        var user = { marketingUserGuid: marketingUserGuid };
        _.each(fields, function (selector, field) { user[field] = $(selector).val(); });
        return user;
    });
}
