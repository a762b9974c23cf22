// Page helpers of the Create/Modify Profile page.

// The page keeps its popup header hidden; the title names the page.
function HidePopUpHeader(strTitle) {
    document.getElementById('divPopupHdr').style.display = 'none';
    document.title = strTitle;
}

// The profile's scroll area fills the window below its top.
function AdjustStyle() {
    var divStyle = document.getElementById('divStyle');
    divStyle.style.maxHeight = Math.max(200, window.innerHeight - divStyle.getBoundingClientRect().top - 80) + 'px';
}
