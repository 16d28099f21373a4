/*
 * Adds a serialized title label to BlueComboBox and returns it read-only through Title.
 */
using TMPro;
using UnityEngine;

namespace com.selmeren.client.content.screens.main.game.creategame.view
{
    public sealed class SimpleOptionPanel : BlueComboBox
    {
        [SerializeField] TextMeshProUGUI title;

        public TextMeshProUGUI Title { get { return title; } }
    }
}
