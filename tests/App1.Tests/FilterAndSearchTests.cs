using System.Threading.Tasks;
using Xunit;

namespace App1.Tests
{
    public class FilterAndSearchTests
    {
        [Fact]
        public void Filter_shows_only_matching_jobs_and_all_all_shows_the_whole_list_again()
        {
            Session.Run(async app =>
            {
                await app.Shows("مطلوب محاسب");
                app.Do("scroll");
                await app.Shows("سيارة كيا للبيع");
                app.Do("pick اختيار الصنف = سيارات");
                app.Do("tap تصفية");
                // Waiting for a row to vanish, rather than for one to appear, shows that the
                // filter replaced the list instead of appending to it.
                await app.Until(s => !s.Screen.Contains("مكتب للايجار"), "the list is filtered");
                Assert.Contains("سيارة تويوتا", app.Screen);
                Assert.Contains("باص صغير", app.Screen);
                app.Do("pick اختيار الصنف = جميع الاصناف");
                app.Do("pick اختيار المدينة = جميع المحافظات");
                app.Do("tap تصفية");
                await app.Shows("مكتب للايجار");
                await app.Shows("مطلوب محاسب");
            });
        }

        [Fact]
        public void Filter_without_a_match_and_past_the_last_page_says_so()
        {
            Session.Run(async app =>
            {
                await app.Shows("مطلوب محاسب");
                app.Do("pick اختيار الصنف = عقارات");
                app.Do("pick اختيار المدينة = حلب");
                app.Do("tap تصفية");
                // Says matches the captured console output, so the no-results message is checked
                // as the app reports it, trailing space included.
                await app.Says("error: لا يوجد نتائج مطابقة يرجى ادخال نص مختلف ");
                app.Do("pick اختيار الصنف = جميع الاصناف");
                app.Do("pick اختيار المدينة = دمشق");
                app.Do("tap تصفية");
                await app.Shows("سيارة كيا للبيع");
                Assert.DoesNotContain("مكتب للايجار", app.Screen);
                // Scrolling past the filtered result's last page gives the finished message
                // instead of loading another page.
                app.Do("scroll");
                await app.Says("success: تم الانتهاء من عملية التصفية ");
            });
        }

        [Fact]
        public void Search_lists_matching_jobs_or_says_none_was_found()
        {
            Session.Run(async app =>
            {
                app.Do("tap FASearch");
                await app.Says("page: Searchpage");
                Assert.DoesNotContain("لم يتم العثور على اي نتائج", app.Screen);
                app.Do("type Searchbar = سيارة");
                await app.Shows("سيارة تويوتا");
                Assert.DoesNotContain("مكتب للايجار", app.Screen);
                app.Do("type Searchbar = غواصة");
                await app.Shows("لم يتم العثور على اي نتائج");
            });
        }

        [Fact]
        public void Search_shows_only_the_last_text_typed_and_its_next_page_once()
        {
            Session.Run(async app =>
            {
                app.Do("tap FASearch");
                await app.Says("page: Searchpage");
                // Two texts are typed back to back, and only results for the second may end up on
                // screen; OneMoreAnswer lets any late reply for the first arrive before the single
                // row is counted.
                app.Do("type Searchbar = بحالة");
                app.Do("type Searchbar = كانون");
                await app.Shows("كاميرا كانون");
                await app.OneMoreAnswer();
                Assert.Equal(1, app.Rows);
                app.Do("type Searchbar = جيدة");
                await app.Shows("مطلوب محاسب");
                await app.ScrollTwice("سيارة كيا للبيع");
                // Nine rows after ScrollTwice means the next page was appended exactly once, even
                // though the last row appeared twice.
                Assert.Equal(9, app.Rows);
            });
        }
    }
}
