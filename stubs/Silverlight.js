// Stand-in for Silverlight.js and its plug-in, gone from browsers: draws nothing; its element is the root.
var Silverlight = {
  createObject: function (source, parentElement, id, properties, events) {
    var plugin = parentElement.appendChild(document.createElement('div'));
    plugin.id = id;
    plugin.content = { createFromXaml: xaml => new DOMParser().parseFromString(xaml, 'text/xml').documentElement };
    plugin.children.add = plugin.appendChild.bind(plugin);
    events.onLoad(plugin, null, plugin);
  }
};
