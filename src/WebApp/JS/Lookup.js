// The lookup in the browser: the markets and instruments that CONST_EX_ALLOWED ("segId~instrument|...") allows,
// and the selected results, kept in hidSelToken / hidSelSegId across postbacks.

var arrAllInstruments = null;

function LoadExchInstrument(strMarketId, strInstrumentId) {
    var ddlMarket = document.getElementById(strMarketId), ddlInstrument = document.getElementById(strInstrumentId);
    var arrPairs = CONST_EX_ALLOWED.split('|');
    if (arrAllInstruments === null) {
        arrAllInstruments = Array.prototype.map.call(ddlInstrument.options, function (o) { return o.value; });
    }
    for (var i = ddlMarket.options.length - 1; i >= 0; i--) {
        var strSegId = ddlMarket.options[i].value;
        if (!arrPairs.some(function (p) { return p.split('~')[0] === strSegId; })) {
            ddlMarket.remove(i);
        }
    }
    var strSelected = ddlInstrument.value;
    ddlInstrument.options.length = 0;
    arrAllInstruments.forEach(function (strInstrument) {
        if (arrPairs.indexOf(ddlMarket.value + '~' + strInstrument) >= 0) {
            ddlInstrument.add(new Option(strInstrument, strInstrument, false, strInstrument === strSelected));
        }
    });
    ddlMarket.onchange = function () { LoadExchInstrument(strMarketId, strInstrumentId); };
}

function SelectScrip(chkSel) {
    var objRow = chkSel.parentNode.parentNode, strToken = objRow.getAttribute('tkn'), strSegId = objRow.getAttribute('sid');
    var hidToken = document.getElementById('hidSelToken'), hidSegId = document.getElementById('hidSelSegId');
    var arrTokens = hidToken.value ? hidToken.value.split('|') : [], arrSegIds = hidSegId.value ? hidSegId.value.split('|') : [];
    for (var i = arrTokens.length - 1; i >= 0; i--) {
        if (arrTokens[i] === strToken && arrSegIds[i] === strSegId) {
            arrTokens.splice(i, 1);
            arrSegIds.splice(i, 1);
        }
    }
    if (chkSel.checked) {
        arrTokens.push(strToken);
        arrSegIds.push(strSegId);
    }
    objRow.className = chkSel.checked ? 'selRow' : '';
    hidToken.value = arrTokens.join('|');
    hidSegId.value = arrSegIds.join('|');
}
