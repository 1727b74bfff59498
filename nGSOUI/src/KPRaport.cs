/*
 * Lists finished "KP Problem" performance tests newest first, and on selecting one fills the
 * detail boxes from its result record and a sortable grid with its solution rows; each load opens
 * and disposes its own context.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using nGSO.Performance;

namespace nGSO.UI
{
    public partial class KPRaport : Form
    {
        public KPRaport()
        {
            InitializeComponent();

            using (var ctx = PerfDatabase.GetContext())
            {
                // ToList runs the query before the context is disposed.
                perfTestsBindingSource.DataSource = ctx.PerfTests.Where(s=>s.FunctionKey.StartsWith("KP Problem") 
                    && s.EndDate!=null )
                    .OrderByDescending(s=>s.CreateDate).ToList();
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (grvKpTests.SelectedRows.Count == 1)
            {
                using (var ctx = PerfDatabase.GetContext())
                {
                    var selectedTest = grvKpTests.SelectedRows[0].DataBoundItem;
                    var selectedPerfTest = selectedTest as Model.PerfTests;

					// The row object came from the constructor's disposed context, so it is
					// attached here before its related records are read.
					ctx.PerfTests.Attach(selectedPerfTest);

                    var details = selectedPerfTest.PerfKpResult_1;

                    // Highest Effecinity wins; First throws if the test has no PerfKp rows.
                    var bestSolutionKP = selectedPerfTest.PerfKp.OrderByDescending(s => s.Effecinity).First();

                    details.BestSolutionWithWeight = bestSolutionKP.Effecinity.ToString();

                    // Attach detail info
					bindingKpDetails.DataSource = details;

                    // Copied to a list inside the using block, before the context is disposed.
                    var perfKp = new Be.Meltevia.Framework.ComponentModel.SortableBindingList<Model.PerfKp>(selectedPerfTest.PerfKp.ToList());

                    grvKPTestDetails.DataSource = perfKp;

                }
            }
        }
    }
}
