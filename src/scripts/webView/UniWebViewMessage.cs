using System.Collections.Generic;
using UnityEngine;

public struct UniWebViewMessage {

  public string rawMessage { get; private set; }
  public string scheme { get; private set; }
  public string path { get; private set; }
  public Dictionary<string, string> args { get; private set; }
  
  public UniWebViewMessage(string rawMessage) : this() {
    this.rawMessage = rawMessage;
    string[] parts = rawMessage.Split(new string[]{"://"}, System.StringSplitOptions.None);
    if (parts.Length >= 2) {
      scheme = parts[0];
      string urlPath = string.Empty;
      // Pieces after the first are joined without their "://" separators.
      for (int i = 1; i < parts.Length; i++) {
        urlPath += parts[i];
      }
      
      // Only the text between the first and second '?' is read as the query.
      var argParts = urlPath.Split("?"[0]);
      path = argParts[0];
      args = new Dictionary<string, string>();
      if (argParts.Length > 1) {
        foreach (var pair in argParts[1].Split("&"[0])) {
          var keyAndValue = pair.Split("="[0]);
          // Pairs without '=' are dropped, repeated keys keep the last value, and keys are not
          // unescaped.
          if (keyAndValue.Length > 1) {
            args[keyAndValue[0]] = WWW.UnEscapeURL(keyAndValue[1]);
          }
        }
      }
    }
    else {
      Debug.LogError("Bad url scheme. Can not be parsed to UniWebViewMessage: " + rawMessage);
    }
  }
}
