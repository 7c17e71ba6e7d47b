// Shows the list that googleBrower (the client's ScriptCallbackManager) returns for an act.
function esc(text) {
    var div = document.createElement('div');
    div.textContent = text == null ? '' : String(text);
    return div.innerHTML;
}

function showList(act) {
    var box = document.getElementById('list');
    var reply = null;
    try {
        reply = JSON.parse(googleBrower.GetData(act));
    } catch (e) {
    }
    if (!reply || !reply.state) {
        box.innerHTML = '<li class="empty">' + esc(reply && reply.msg ? reply.msg : '获取数据失败') + '</li>';
        return;
    }
    var count = document.getElementById('count');
    if (count) {
        count.textContent = '共 ' + reply.count + ' 条，含我的敏感词 ' + reply.sensitivecount + ' 条';
    }
    if (!reply.data || reply.data.length == 0) {
        box.innerHTML = '<li class="empty">暂无数据</li>';
        return;
    }
    var html = '';
    for (var i = 0; i < reply.data.length; i++) {
        var n = reply.data[i];
        html += '<li><a href="' + esc(n.Url) + '" target="_blank">' + esc(n.Title) + '</a><span>' + esc(n.Source) + ' ' + esc(n.Time) + '</span></li>';
    }
    box.innerHTML = html;
}
