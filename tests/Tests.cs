/*
 * Drives the scripts through GameObject, whose Destroyed and KeptOnLoad flags record what a script
 * asked of it.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job, through the scripts themselves
/// </summary>
public class Tests
{
    [Fact]
    public void QueuedRequestKeepsItsOwnFields() {
        var fields = new Dictionary<string, string> { ["token"] = "abc" };
        WebServiceResponse got = null;
        var queued = new APIQueueObject(new ServerRequest(), fields, r => got = r);
        // Editing the caller's dictionary afterwards must not reach the queued request.
        fields["token"] = "x";
        Assert.Equal("abc", queued.PostFields["token"]);
        Assert.Null(new APIQueueObject(null, null, null).PostFields);
        var response = new WebServiceResponse();
        queued.Callback(response);
        Assert.Same(response, got);
    }

    [Fact]
    public void FirstCopyHandsOnEventsAndLaterCopyGoes() {
        var first = new GameObject().AddComponent<WrapperCallbackObject>();
        // An event sent before any action is set must pass without throwing.
        first.CallbackMethod("dropped");
        string got = null;
        first.CallbackAction = e => got = e;
        first.CallbackMethod("login");
        Assert.Equal("login", got);
        Assert.True(first.gameObject.KeptOnLoad);
        // AddComponent runs Awake, so the second wrapper should already have destroyed its own
        // object.
        var later = new GameObject().AddComponent<WrapperCallbackObject>().gameObject;
        Assert.True(later.Destroyed);
        Assert.False(later.KeptOnLoad);
    }
}
