// The profile grid in the browser: add looked-up scrips, remove rows, preview, and the scrip list
// ("token~segId|...") that the server rebuilds the grid from.

function ProfileRows() {
    var objGrid = document.getElementById('ProfileUC_profGrid');
    return objGrid ? Array.prototype.filter.call(objGrid.rows, function (r) { return r.hasAttribute('tkn'); }) : [];
}

function CreateProfileString() {
    document.getElementById('ProfileUC_hidScripList').value = ProfileRows().map(function (r) {
        return r.getAttribute('tkn') + '~' + r.getAttribute('sid');
    }).join('|');
}

function RemoveProfileRow(objLink) {
    var objRow = objLink.parentNode.parentNode;
    objRow.parentNode.removeChild(objRow);
    CreateProfileString();
    return false;
}

// Adds the lookup's checked results that the profile does not hold yet, after its last row.
function AddSelectedToProfile() {
    var objLookup = document.getElementById('LookupUC_gvLookup');
    if (!objLookup) {
        return;
    }
    Array.prototype.forEach.call(objLookup.rows, function (r) {
        var chkSel = r.cells[0].getElementsByTagName('input')[0];
        var strToken = r.getAttribute('tkn'), strSegId = r.getAttribute('sid');
        if (!chkSel || !chkSel.checked || ProfileRows().some(function (p) {
            return p.getAttribute('tkn') === strToken && p.getAttribute('sid') === strSegId;
        })) {
            return;
        }
        var objRow = document.getElementById('ProfileUC_profGrid').insertRow(-1);
        objRow.setAttribute('tkn', strToken);
        objRow.setAttribute('sid', strSegId);
        objRow.insertCell(-1).textContent = r.cells[1].textContent;
        objRow.insertCell(-1).textContent = r.cells[2].textContent;
        objRow.insertCell(-1).innerHTML = '<a href="#" onclick="return RemoveProfileRow(this);">Remove</a>';
    });
    CreateProfileString();
}

// Shows the profile's scrips in order, without a postback.
function OpenPreview() {
    var divPreview = document.getElementById('divPreview');
    if (!divPreview) {
        divPreview = document.createElement('div');
        divPreview.id = 'divPreview';
        document.body.appendChild(divPreview);
    }
    divPreview.innerHTML = '<table><tr><th>#</th><th>Exchange</th><th>Scrip</th></tr></table>'
        + '<input type="button" value="Close" onclick="this.parentNode.style.display = \'none\';" />';
    ProfileRows().forEach(function (r, i) {
        var objRow = divPreview.firstChild.insertRow(-1);
        [String(i + 1), r.cells[0].textContent, r.cells[1].textContent].forEach(function (s) {
            objRow.insertCell(-1).textContent = s;
        });
    });
    divPreview.style.display = 'block';
    return false;
}

// Client check of cvScripProfile: a name, and one to hidMaxScrips scrips.
function ValidateSubmit(source, args) {
    var nScrips = ProfileRows().length;
    args.IsValid = document.getElementById('ProfileUC_txtProfileName').value.trim() !== ''
        && nScrips > 0 && nScrips <= parseInt(document.getElementById('hidMaxScrips').value, 10);
}
