/*
 * A user control edits one scene rule made of a logic type, three condition rows and a hold time.
 * On load, each combo box gets its item list. Picking a type in a row runs one shared handler,
 * which refills that row's channel combo. The cfg property builds a new model from the current
 * selections, or writes a model back into the controls. Set cfg only after Load, because setting
 * an index of 0 or more on an empty combo throws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;


namespace BelmeFen
{
    public partial class CUISceneMode7 : UserControl
    {
        public CUISceneMode7()
        {
            InitializeComponent();
        }

        private void CUISceneMode7_Load(object sender, EventArgs e)
        {
            CUIBasicFunc.ComboBoxExAppend(cbxMathMode, 0, JYModel.CSceneConfigModel7.strlogictype); 

            CUIBasicFunc.ComboBoxExAppend(cbxT1, 0, JYModel.CLogicParam.strruletype);
            CUIBasicFunc.ComboBoxExAppend(cbxT2, 0, JYModel.CLogicParam.strruletype);
            CUIBasicFunc.ComboBoxExAppend(cbxT3, 0, JYModel.CLogicParam.strruletype);

            // The position of each unit here is the unit index stored in the upper bits of
            // holdtime.
            CUIBasicFunc.ComboBoxExAppend(cbxSecMode, 0, new string[]{ "x0.1秒", "秒", "分钟", "x10分钟"});

        }

        private void cbxT_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEx cbxT = sender as ComboBoxEx;
            // Type 0 offers only false and true. Types 1 to 5 offer channel names numbered from 1
            // up to the size of the matching equipment config list.
            int id = cbxT.SelectedIndex;
            string[] t_name = null;
            switch (id)
            {
                case 0:
                    t_name = new string[] { "false", "true" };
                    break;
                case 1:
                    t_name = CUIBasicFunc.GetChannelName("规则", 1, EquipDriver.CEquipServer.equipinfo.m_model.ListRTCConfig.Count, "");
                    break;
                case 2:
                    t_name = CUIBasicFunc.GetChannelName("规则", 1, EquipDriver.CEquipServer.equipinfo.m_model.ListDIConfig.Count, "");
                    break;
                case 3:
                    t_name = CUIBasicFunc.GetChannelName("规则", 1, EquipDriver.CEquipServer.equipinfo.m_model.ListAIConfig.Count, "");
                    break;
                case 4:
                    t_name = CUIBasicFunc.GetChannelName("规则", 1, EquipDriver.CEquipServer.equipinfo.m_model.ListSceneConfig.Count, "");
                    break;
                case 5:
                    t_name = CUIBasicFunc.GetChannelName("规则", 1, EquipDriver.CEquipServer.equipinfo.m_model.ListSceneConfig2.Count, "");
                    break;
                    
            }
            ComboBoxEx cbxC = null;
            // The Tag values 1 to 3 set in the designer tie each type combo to the channel combo
            // in its own row.
            switch (cbxT.Tag.ToString())
            {
                case "1":
                    cbxC = cbxC1;
                    break;
                case "2":
                    cbxC = cbxC2;
                    break;
                case "3":
                    cbxC = cbxC3;
                    break;

            }
            // Keeps the previous channel if the new list still has it, otherwise selects the
            // first; an empty list selects nothing.
            int tid = cbxC.SelectedIndex;
            if (tid < 0)
            {
                tid = 0;
            }
            cbxC.Items.Clear();
            cbxC.Items.AddRange(t_name);
            cbxC.SelectedIndex = tid < t_name.Length ? tid : (t_name.Length > 0 ? 0 : -1);
        }

        public JYModel.CSceneConfigModel7 cfg
        {
            get
            {
                JYModel.CSceneConfigModel7 m = new JYModel.CSceneConfigModel7();
                m.logictype = cbxMathMode.SelectedIndex;

                // An unselected combo gives -1, and that value is stored in the model as it is.
                m.ruletypes[0] = cbxT1.SelectedIndex;
                m.ruletypes[1] = cbxT2.SelectedIndex;
                m.ruletypes[2] = cbxT3.SelectedIndex;

                m.rules[0] = cbxC1.SelectedIndex;
                m.rules[1] = cbxC2.SelectedIndex;
                m.rules[2] = cbxC3.SelectedIndex;



                // The setter reads this packed value back with the unit index above bit 6 and the
                // count in the low six bits.
                m.holdtime = JYModel.CLogicParam.GetLogicTime(txtholdtime.Text, cbxSecMode.SelectedIndex);




                return m;
            }
            set
            {
                JYModel.CSceneConfigModel7 m = value;
                cbxMathMode.SelectedIndex = m.logictype;


                // Each type assignment raises SelectedIndexChanged, which refills that row's
                // channel list. The rules must therefore be assigned after the types, or their
                // indices would point into the old lists.
                cbxT1.SelectedIndex = m.ruletypes[0];
                cbxT2.SelectedIndex = m.ruletypes[1];
                cbxT3.SelectedIndex = m.ruletypes[2];

                cbxC1.SelectedIndex = m.rules[0];
                cbxC2.SelectedIndex = m.rules[1];
                cbxC3.SelectedIndex = m.rules[2];

                // For example, holdtime 131 gives 131 >> 6 = 2, the third unit, and 131 & 0x3F = 3
                // as the count. This means the count shown can only be 0 to 63.
                cbxSecMode.SelectedIndex = m.holdtime >> 6;
                txtholdtime.Text = (m.holdtime & 0x3F).ToString();
            }
        }
    }
}
